namespace VeltaNex {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dr_articles_2018")]
	public class Dr_articles_2018 : INotifyPropertyChanging, INotifyPropertyChanged {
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
		
    public Dr_articles_2018()
    {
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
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
					this.SendPropertyChanging();
					this._artid = value;
					this.SendPropertyChanged("artid");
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
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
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
					this.SendPropertyChanging();
					this._follower = value;
					this.SendPropertyChanged("follower");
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
					this.SendPropertyChanging();
					this._article = value;
					this.SendPropertyChanged("article");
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
					this.SendPropertyChanging();
					this._cat = value;
					this.SendPropertyChanged("cat");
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
					this.SendPropertyChanging();
					this._source = value;
					this.SendPropertyChanged("source");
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
					this.SendPropertyChanging();
					this._subhead = value;
					this.SendPropertyChanged("subhead");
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
					this.SendPropertyChanging();
					this._artlink = value;
					this.SendPropertyChanged("artlink");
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
					this.SendPropertyChanging();
					this._issueno = value;
					this.SendPropertyChanged("issueno");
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
					this.SendPropertyChanging();
					this._ndate = value;
					this.SendPropertyChanged("ndate");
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
					this.SendPropertyChanging();
					this._writer = value;
					this.SendPropertyChanged("writer");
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
					this.SendPropertyChanging();
					this._catname = value;
					this.SendPropertyChanged("catname");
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
					this.SendPropertyChanging();
					this._publish = value;
					this.SendPropertyChanged("publish");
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
					this.SendPropertyChanging();
					this._wait = value;
					this.SendPropertyChanged("wait");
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
					this.SendPropertyChanging();
					this._offline = value;
					this.SendPropertyChanged("offline");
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
					this.SendPropertyChanging();
					this._breakingnews = value;
					this.SendPropertyChanged("breakingnews");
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
					this.SendPropertyChanging();
					this._titlefront = value;
					this.SendPropertyChanged("titlefront");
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
					this.SendPropertyChanging();
					this._frontpageorder = value;
					this.SendPropertyChanged("frontpageorder");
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
					this.SendPropertyChanging();
					this._comments = value;
					this.SendPropertyChanged("comments");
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
					this.SendPropertyChanging();
					this._frontpage = value;
					this.SendPropertyChanged("frontpage");
				}
			}
		}

    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
