/*
 * Creates a DataSet with four tables, each named after a game database table, and keeps a
 * reference to each in a field returned by a get-only property. GamaDBDataTable makes a table
 * directly enumerable over its DataRow objects, so callers can write foreach over the table itself
 * instead of its Rows.
 */
using System;
using System.Collections;
using System.Data;

namespace NewObroRel
{
	/// <summary>
	/// 게임 DB 형식화된 DataSet (패치/선물/아이템 화면에서 사용)
	/// 열은 각 어댑터의 Fill 에서 만들어진다
	/// </summary>
	public class DataSetGamaDB : DataSet
	{
		public class GamaDBDataTable : DataTable, IEnumerable
		{
			public GamaDBDataTable(string strTableName) : base(strTableName)
			{
			}

			public IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}
		}

		private GamaDBDataTable tableItemData;
		private GamaDBDataTable tableSetItemInfo;
		private GamaDBDataTable tableMusicData;
		private GamaDBDataTable tableCountToday;

		public DataSetGamaDB()
		{
			DataSetName = "DataSetGamaDB";
			tableItemData = new GamaDBDataTable("T_obrorel_item_data");
			tableSetItemInfo = new GamaDBDataTable("T_obrorel_SetItem_Info");
			tableMusicData = new GamaDBDataTable("T_obrorel_music_data");
			tableCountToday = new GamaDBDataTable("T_obrorel_count_today");
			// The four names must stay distinct, because the Tables collection throws a
			// DuplicateNameException when a second table with the same name is added.
			Tables.AddRange(new DataTable[] { tableItemData, tableSetItemInfo, tableMusicData, tableCountToday });
		}

		public GamaDBDataTable T_obrorel_item_data
		{
			get { return tableItemData; }
		}

		public GamaDBDataTable T_obrorel_SetItem_Info
		{
			get { return tableSetItemInfo; }
		}

		public GamaDBDataTable T_obrorel_music_data
		{
			get { return tableMusicData; }
		}

		public GamaDBDataTable T_obrorel_count_today
		{
			get { return tableCountToday; }
		}
	}
}
