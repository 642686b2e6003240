/*
 * A DataSet named MetaDataStore that holds one table, MetaData, with string columns Key and Value.
 * The table overrides row creation, so each row it builds is a MetaDataRow. That row's Key and
 * Value return "" when the cell holds DBNull. Enumerating the table walks its Rows.
 */
using System;
using System.Data;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Data
{
	/// <summary>
	/// The metadata key/value pairs that the Metadata tab shows and saves as MetaDataStore.xml.
	/// </summary>
	public class MetaDataStore : DataSet
	{
		private MetaDataDataTable tableMetaData = new MetaDataDataTable();

		public MetaDataStore()
		{
			this.DataSetName = "MetaDataStore";
			// When the set is written as XML, each row becomes an element named after this table.
			this.Tables.Add(tableMetaData);
		}

		public MetaDataDataTable MetaData
		{
			get { return tableMetaData; }
		}

		public class MetaDataDataTable : DataTable, System.Collections.IEnumerable
		{
			public MetaDataDataTable() : base("MetaData")
			{
				this.Columns.Add("Key", typeof(string));
				this.Columns.Add("Value", typeof(string));
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			protected override Type GetRowType()
			{
				return typeof(MetaDataRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new MetaDataRow(builder);
			}
		}

		public class MetaDataRow : DataRow
		{
			internal MetaDataRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string Key
			{
				get { return this["Key"] as string ?? ""; }
			}

			public string Value
			{
				get { return this["Value"] as string ?? ""; }
			}
		}
	}
}
