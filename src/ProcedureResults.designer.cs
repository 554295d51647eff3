namespace VeltaNex
{
	
	public partial class searchjsonResult
	{
		
		private string _json;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_json", DbType="NVarChar(MAX)")]
		public string json
		{
			get
			{
				return this._json;
			}
			set
			{
				if ((this._json != value))
				{
					this._json = value;
				}
			}
		}
	}
	
	public partial class archivejsonResult
	{
		
		private string _json;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_json", DbType="NVarChar(MAX)")]
		public string json
		{
			get
			{
				return this._json;
			}
			set
			{
				if ((this._json != value))
				{
					this._json = value;
				}
			}
		}
	}
}
