#pragma warning disable 1591

namespace VeltaNex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Freelancer")]
	public partial class SellanorApiDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public SellanorApiDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["FreelancerConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public SellanorApiDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SellanorApiDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SellanorApiDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SellanorApiDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public global::System.Data.Linq.Table<Dr_articles_2016> Dr_articles_2016s
		{
			get
			{
				return this.GetTable<Dr_articles_2016>();
			}
		}
		
		public global::System.Data.Linq.Table<Dr_articles_2017> Dr_articles_2017s
		{
			get
			{
				return this.GetTable<Dr_articles_2017>();
			}
		}
		
		public global::System.Data.Linq.Table<Dr_articles_2020> Dr_articles_2020s
		{
			get
			{
				return this.GetTable<Dr_articles_2020>();
			}
		}
		
		public global::System.Data.Linq.Table<Dr_articles_2019> Dr_articles_2019s
		{
			get
			{
				return this.GetTable<Dr_articles_2019>();
			}
		}
		
		public global::System.Data.Linq.Table<Dr_articles_2018> Dr_articles_2018s
		{
			get
			{
				return this.GetTable<Dr_articles_2018>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.searchjson")]
		public ISingleResult<searchjsonResult> searchjson([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchTerm", DbType="NVarChar(1000)")] string searchTerm)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), searchTerm);
			return ((ISingleResult<searchjsonResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.archivejson")]
		public ISingleResult<archivejsonResult> archivejson([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> issueno)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), issueno);
			return ((ISingleResult<archivejsonResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TEMPPROC1")]
		public int TEMPPROC1()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TEMPPROC2")]
		public int TEMPPROC2()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dr_articles_2016")]
	public partial class Dr_articles_2016 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _id;
		
		private System.Nullable<decimal> _artid;
		
		private string _title;
		
		private string _follower;
		
		private string _article;
		
		private System.Nullable<int> _cat;
		
		private string _source;
		
		private string _subhead;
		
		private string _artlink;
		
		private System.Nullable<int> _issueno;
		
		private System.Nullable<System.DateTime> _ndate;
		
		private string _writer;
		
		private string _catname;
		
		private System.Nullable<bool> _publish;
		
		private System.Nullable<bool> _wait;
		
		private System.Nullable<bool> _offline;
		
		private System.Nullable<bool> _breakingnews;
		
		private string _titlefront;
		
		private short _frontpageorder;
		
		private int _comments;
		
		private bool _frontpage;
		
		public Dr_articles_2016()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_artid", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> artid
		{
			get
			{
				return this._artid;
			}
			set
			{
				if ((this._artid != value))
				{
					this.OnartidChanging(value);
					this.SendPropertyChanging();
					this._artid = value;
					this.SendPropertyChanged("artid");
					this.OnartidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.OntitleChanging(value);
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
					this.OntitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_follower", DbType="NVarChar(300)")]
		public string follower
		{
			get
			{
				return this._follower;
			}
			set
			{
				if ((this._follower != value))
				{
					this.OnfollowerChanging(value);
					this.SendPropertyChanging();
					this._follower = value;
					this.SendPropertyChanged("follower");
					this.OnfollowerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_article", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string article
		{
			get
			{
				return this._article;
			}
			set
			{
				if ((this._article != value))
				{
					this.OnarticleChanging(value);
					this.SendPropertyChanging();
					this._article = value;
					this.SendPropertyChanged("article");
					this.OnarticleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat", DbType="Int")]
		public System.Nullable<int> cat
		{
			get
			{
				return this._cat;
			}
			set
			{
				if ((this._cat != value))
				{
					this.OncatChanging(value);
					this.SendPropertyChanging();
					this._cat = value;
					this.SendPropertyChanged("cat");
					this.OncatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_source", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string source
		{
			get
			{
				return this._source;
			}
			set
			{
				if ((this._source != value))
				{
					this.OnsourceChanging(value);
					this.SendPropertyChanging();
					this._source = value;
					this.SendPropertyChanged("source");
					this.OnsourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subhead", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string subhead
		{
			get
			{
				return this._subhead;
			}
			set
			{
				if ((this._subhead != value))
				{
					this.OnsubheadChanging(value);
					this.SendPropertyChanging();
					this._subhead = value;
					this.SendPropertyChanged("subhead");
					this.OnsubheadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_artlink", DbType="NVarChar(800)")]
		public string artlink
		{
			get
			{
				return this._artlink;
			}
			set
			{
				if ((this._artlink != value))
				{
					this.OnartlinkChanging(value);
					this.SendPropertyChanging();
					this._artlink = value;
					this.SendPropertyChanged("artlink");
					this.OnartlinkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_issueno", DbType="Int")]
		public System.Nullable<int> issueno
		{
			get
			{
				return this._issueno;
			}
			set
			{
				if ((this._issueno != value))
				{
					this.OnissuenoChanging(value);
					this.SendPropertyChanging();
					this._issueno = value;
					this.SendPropertyChanged("issueno");
					this.OnissuenoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ndate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ndate
		{
			get
			{
				return this._ndate;
			}
			set
			{
				if ((this._ndate != value))
				{
					this.OnndateChanging(value);
					this.SendPropertyChanging();
					this._ndate = value;
					this.SendPropertyChanged("ndate");
					this.OnndateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_writer", DbType="NVarChar(400)")]
		public string writer
		{
			get
			{
				return this._writer;
			}
			set
			{
				if ((this._writer != value))
				{
					this.OnwriterChanging(value);
					this.SendPropertyChanging();
					this._writer = value;
					this.SendPropertyChanged("writer");
					this.OnwriterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_catname", DbType="NVarChar(800)")]
		public string catname
		{
			get
			{
				return this._catname;
			}
			set
			{
				if ((this._catname != value))
				{
					this.OncatnameChanging(value);
					this.SendPropertyChanging();
					this._catname = value;
					this.SendPropertyChanged("catname");
					this.OncatnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_publish", DbType="Bit")]
		public System.Nullable<bool> publish
		{
			get
			{
				return this._publish;
			}
			set
			{
				if ((this._publish != value))
				{
					this.OnpublishChanging(value);
					this.SendPropertyChanging();
					this._publish = value;
					this.SendPropertyChanged("publish");
					this.OnpublishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wait", DbType="Bit")]
		public System.Nullable<bool> wait
		{
			get
			{
				return this._wait;
			}
			set
			{
				if ((this._wait != value))
				{
					this.OnwaitChanging(value);
					this.SendPropertyChanging();
					this._wait = value;
					this.SendPropertyChanged("wait");
					this.OnwaitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_offline", DbType="Bit")]
		public System.Nullable<bool> offline
		{
			get
			{
				return this._offline;
			}
			set
			{
				if ((this._offline != value))
				{
					this.OnofflineChanging(value);
					this.SendPropertyChanging();
					this._offline = value;
					this.SendPropertyChanged("offline");
					this.OnofflineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_breakingnews", DbType="Bit")]
		public System.Nullable<bool> breakingnews
		{
			get
			{
				return this._breakingnews;
			}
			set
			{
				if ((this._breakingnews != value))
				{
					this.OnbreakingnewsChanging(value);
					this.SendPropertyChanging();
					this._breakingnews = value;
					this.SendPropertyChanged("breakingnews");
					this.OnbreakingnewsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_titlefront", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string titlefront
		{
			get
			{
				return this._titlefront;
			}
			set
			{
				if ((this._titlefront != value))
				{
					this.OntitlefrontChanging(value);
					this.SendPropertyChanging();
					this._titlefront = value;
					this.SendPropertyChanged("titlefront");
					this.OntitlefrontChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_frontpageorder", DbType="SmallInt NOT NULL")]
		public short frontpageorder
		{
			get
			{
				return this._frontpageorder;
			}
			set
			{
				if ((this._frontpageorder != value))
				{
					this.OnfrontpageorderChanging(value);
					this.SendPropertyChanging();
					this._frontpageorder = value;
					this.SendPropertyChanged("frontpageorder");
					this.OnfrontpageorderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comments", DbType="Int NOT NULL")]
		public int comments
		{
			get
			{
				return this._comments;
			}
			set
			{
				if ((this._comments != value))
				{
					this.OncommentsChanging(value);
					this.SendPropertyChanging();
					this._comments = value;
					this.SendPropertyChanged("comments");
					this.OncommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_frontpage", DbType="Bit NOT NULL")]
		public bool frontpage
		{
			get
			{
				return this._frontpage;
			}
			set
			{
				if ((this._frontpage != value))
				{
					this.OnfrontpageChanging(value);
					this.SendPropertyChanging();
					this._frontpage = value;
					this.SendPropertyChanged("frontpage");
					this.OnfrontpageChanged();
				}
			}
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(decimal value);
		partial void OnidChanged();
		partial void OnartidChanging(System.Nullable<decimal> value);
		partial void OnartidChanged();
		partial void OntitleChanging(string value);
		partial void OntitleChanged();
		partial void OnfollowerChanging(string value);
		partial void OnfollowerChanged();
		partial void OnarticleChanging(string value);
		partial void OnarticleChanged();
		partial void OncatChanging(System.Nullable<int> value);
		partial void OncatChanged();
		partial void OnsourceChanging(string value);
		partial void OnsourceChanged();
		partial void OnsubheadChanging(string value);
		partial void OnsubheadChanged();
		partial void OnartlinkChanging(string value);
		partial void OnartlinkChanged();
		partial void OnissuenoChanging(System.Nullable<int> value);
		partial void OnissuenoChanged();
		partial void OnndateChanging(System.Nullable<System.DateTime> value);
		partial void OnndateChanged();
		partial void OnwriterChanging(string value);
		partial void OnwriterChanged();
		partial void OncatnameChanging(string value);
		partial void OncatnameChanged();
		partial void OnpublishChanging(System.Nullable<bool> value);
		partial void OnpublishChanged();
		partial void OnwaitChanging(System.Nullable<bool> value);
		partial void OnwaitChanged();
		partial void OnofflineChanging(System.Nullable<bool> value);
		partial void OnofflineChanged();
		partial void OnbreakingnewsChanging(System.Nullable<bool> value);
		partial void OnbreakingnewsChanged();
		partial void OntitlefrontChanging(string value);
		partial void OntitlefrontChanged();
		partial void OnfrontpageorderChanging(short value);
		partial void OnfrontpageorderChanged();
		partial void OncommentsChanging(int value);
		partial void OncommentsChanged();
		partial void OnfrontpageChanging(bool value);
		partial void OnfrontpageChanged();
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dr_articles_2017")]
	public partial class Dr_articles_2017 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _id;
		
		private System.Nullable<decimal> _artid;
		
		private string _title;
		
		private string _follower;
		
		private string _article;
		
		private System.Nullable<int> _cat;
		
		private string _source;
		
		private string _subhead;
		
		private string _artlink;
		
		private System.Nullable<int> _issueno;
		
		private System.Nullable<System.DateTime> _ndate;
		
		private string _writer;
		
		private string _catname;
		
		private System.Nullable<bool> _publish;
		
		private System.Nullable<bool> _wait;
		
		private System.Nullable<bool> _offline;
		
		private System.Nullable<bool> _breakingnews;
		
		private string _titlefront;
		
		private short _frontpageorder;
		
		private int _comments;
		
		private bool _frontpage;
		
		public Dr_articles_2017()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_artid", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> artid
		{
			get
			{
				return this._artid;
			}
			set
			{
				if ((this._artid != value))
				{
					this.OnartidChanging(value);
					this.SendPropertyChanging();
					this._artid = value;
					this.SendPropertyChanged("artid");
					this.OnartidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.OntitleChanging(value);
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
					this.OntitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_follower", DbType="NVarChar(300)")]
		public string follower
		{
			get
			{
				return this._follower;
			}
			set
			{
				if ((this._follower != value))
				{
					this.OnfollowerChanging(value);
					this.SendPropertyChanging();
					this._follower = value;
					this.SendPropertyChanged("follower");
					this.OnfollowerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_article", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string article
		{
			get
			{
				return this._article;
			}
			set
			{
				if ((this._article != value))
				{
					this.OnarticleChanging(value);
					this.SendPropertyChanging();
					this._article = value;
					this.SendPropertyChanged("article");
					this.OnarticleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cat", DbType="Int")]
		public System.Nullable<int> cat
		{
			get
			{
				return this._cat;
			}
			set
			{
				if ((this._cat != value))
				{
					this.OncatChanging(value);
					this.SendPropertyChanging();
					this._cat = value;
					this.SendPropertyChanged("cat");
					this.OncatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_source", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string source
		{
			get
			{
				return this._source;
			}
			set
			{
				if ((this._source != value))
				{
					this.OnsourceChanging(value);
					this.SendPropertyChanging();
					this._source = value;
					this.SendPropertyChanged("source");
					this.OnsourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subhead", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string subhead
		{
			get
			{
				return this._subhead;
			}
			set
			{
				if ((this._subhead != value))
				{
					this.OnsubheadChanging(value);
					this.SendPropertyChanging();
					this._subhead = value;
					this.SendPropertyChanged("subhead");
					this.OnsubheadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_artlink", DbType="NVarChar(800)")]
		public string artlink
		{
			get
			{
				return this._artlink;
			}
			set
			{
				if ((this._artlink != value))
				{
					this.OnartlinkChanging(value);
					this.SendPropertyChanging();
					this._artlink = value;
					this.SendPropertyChanged("artlink");
					this.OnartlinkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_issueno", DbType="Int")]
		public System.Nullable<int> issueno
		{
			get
			{
				return this._issueno;
			}
			set
			{
				if ((this._issueno != value))
				{
					this.OnissuenoChanging(value);
					this.SendPropertyChanging();
					this._issueno = value;
					this.SendPropertyChanged("issueno");
					this.OnissuenoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ndate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ndate
		{
			get
			{
				return this._ndate;
			}
			set
			{
				if ((this._ndate != value))
				{
					this.OnndateChanging(value);
					this.SendPropertyChanging();
					this._ndate = value;
					this.SendPropertyChanged("ndate");
					this.OnndateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_writer", DbType="NVarChar(400)")]
		public string writer
		{
			get
			{
				return this._writer;
			}
			set
			{
				if ((this._writer != value))
				{
					this.OnwriterChanging(value);
					this.SendPropertyChanging();
					this._writer = value;
					this.SendPropertyChanged("writer");
					this.OnwriterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_catname", DbType="NVarChar(800)")]
		public string catname
		{
			get
			{
				return this._catname;
			}
			set
			{
				if ((this._catname != value))
				{
					this.OncatnameChanging(value);
					this.SendPropertyChanging();
					this._catname = value;
					this.SendPropertyChanged("catname");
					this.OncatnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_publish", DbType="Bit")]
		public System.Nullable<bool> publish
		{
			get
			{
				return this._publish;
			}
			set
			{
				if ((this._publish != value))
				{
					this.OnpublishChanging(value);
					this.SendPropertyChanging();
					this._publish = value;
					this.SendPropertyChanged("publish");
					this.OnpublishChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wait", DbType="Bit")]
		public System.Nullable<bool> wait
		{
			get
			{
				return this._wait;
			}
			set
			{
				if ((this._wait != value))
				{
					this.OnwaitChanging(value);
					this.SendPropertyChanging();
					this._wait = value;
					this.SendPropertyChanged("wait");
					this.OnwaitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_offline", DbType="Bit")]
		public System.Nullable<bool> offline
		{
			get
			{
				return this._offline;
			}
			set
			{
				if ((this._offline != value))
				{
					this.OnofflineChanging(value);
					this.SendPropertyChanging();
					this._offline = value;
					this.SendPropertyChanged("offline");
					this.OnofflineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_breakingnews", DbType="Bit")]
		public System.Nullable<bool> breakingnews
		{
			get
			{
				return this._breakingnews;
			}
			set
			{
				if ((this._breakingnews != value))
				{
					this.OnbreakingnewsChanging(value);
					this.SendPropertyChanging();
					this._breakingnews = value;
					this.SendPropertyChanged("breakingnews");
					this.OnbreakingnewsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_titlefront", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string titlefront
		{
			get
			{
				return this._titlefront;
			}
			set
			{
				if ((this._titlefront != value))
				{
					this.OntitlefrontChanging(value);
					this.SendPropertyChanging();
					this._titlefront = value;
					this.SendPropertyChanged("titlefront");
					this.OntitlefrontChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_frontpageorder", DbType="SmallInt NOT NULL")]
		public short frontpageorder
		{
			get
			{
				return this._frontpageorder;
			}
			set
			{
				if ((this._frontpageorder != value))
				{
					this.OnfrontpageorderChanging(value);
					this.SendPropertyChanging();
					this._frontpageorder = value;
					this.SendPropertyChanged("frontpageorder");
					this.OnfrontpageorderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comments", DbType="Int NOT NULL")]
		public int comments
		{
			get
			{
				return this._comments;
			}
			set
			{
				if ((this._comments != value))
				{
					this.OncommentsChanging(value);
					this.SendPropertyChanging();
					this._comments = value;
					this.SendPropertyChanged("comments");
					this.OncommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_frontpage", DbType="Bit NOT NULL")]
		public bool frontpage
		{
			get
			{
				return this._frontpage;
			}
			set
			{
				if ((this._frontpage != value))
				{
					this.OnfrontpageChanging(value);
					this.SendPropertyChanging();
					this._frontpage = value;
					this.SendPropertyChanged("frontpage");
					this.OnfrontpageChanged();
				}
			}
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(decimal value);
		partial void OnidChanged();
		partial void OnartidChanging(System.Nullable<decimal> value);
		partial void OnartidChanged();
		partial void OntitleChanging(string value);
		partial void OntitleChanged();
		partial void OnfollowerChanging(string value);
		partial void OnfollowerChanged();
		partial void OnarticleChanging(string value);
		partial void OnarticleChanged();
		partial void OncatChanging(System.Nullable<int> value);
		partial void OncatChanged();
		partial void OnsourceChanging(string value);
		partial void OnsourceChanged();
		partial void OnsubheadChanging(string value);
		partial void OnsubheadChanged();
		partial void OnartlinkChanging(string value);
		partial void OnartlinkChanged();
		partial void OnissuenoChanging(System.Nullable<int> value);
		partial void OnissuenoChanged();
		partial void OnndateChanging(System.Nullable<System.DateTime> value);
		partial void OnndateChanged();
		partial void OnwriterChanging(string value);
		partial void OnwriterChanged();
		partial void OncatnameChanging(string value);
		partial void OncatnameChanged();
		partial void OnpublishChanging(System.Nullable<bool> value);
		partial void OnpublishChanged();
		partial void OnwaitChanging(System.Nullable<bool> value);
		partial void OnwaitChanged();
		partial void OnofflineChanging(System.Nullable<bool> value);
		partial void OnofflineChanged();
		partial void OnbreakingnewsChanging(System.Nullable<bool> value);
		partial void OnbreakingnewsChanged();
		partial void OntitlefrontChanging(string value);
		partial void OntitlefrontChanged();
		partial void OnfrontpageorderChanging(short value);
		partial void OnfrontpageorderChanged();
		partial void OncommentsChanging(int value);
		partial void OncommentsChanged();
		partial void OnfrontpageChanging(bool value);
		partial void OnfrontpageChanged();
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
