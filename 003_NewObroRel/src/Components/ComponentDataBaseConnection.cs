using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using NewObroRel.ConstData;
using System.Globalization;

namespace NewObroRel.Components
{	
	public class ComponentDataBaseConnection : System.ComponentModel.Component
	{
		#region Filed
		/// <summary>
		/// Connection settings shared by every instance. InitConnectionString reads them, so they
		/// must be set before a constructor runs or before it is called again. While unset they are
		/// null and add nothing to the concatenated string.
		/// </summary>
		internal static string strDBIP;
		internal static string strDBName;
		internal static string strUserID;
		internal static string strUserPwd;
		//**************************************************
		// Data base I/O Value
		//**************************************************
		private bool IsConnect = false;			// 디비 연결이 되었는지 여부를 체크
		/// <summary>
		/// Language selector. SetLanguageEncoding sets it to 2 on every call, and InsertInterceptIP
		/// also reads it.
		/// </summary>
		private int dwlanguage;
		/// <summary>
		/// Windows code page number that the patch methods use to decode text. It stays 0 if no
		/// language branch in SetLanguageEncoding matches.
		/// </summary>
		private int dwSetEncoding;
		/// <summary>
		/// Sender nickname written into gift rows by InsertGiftItem and InsertGiftMusic. It stays
		/// null until a language branch assigns it.
		/// </summary>
		string GIFTSENDERNIC;

		/// <summary> Static Memory Data
		/// Sole Instance 에 관련된 static Method
		/// </summary>	
		private static ComponentDataBaseConnection InstanceComponentDataBaseConnection;
		/// <summary>
		/// Counter read by INSTANCE, where 0 means a fresh instance must be built. The constructors
		/// reset it to 0, INSTANCE raises it to 1 after construction, and Dispose lowers it again.
		/// </summary>
		private static int nComponentDataBaseConnectionInvoke = 0;


		/// <summary>
		/// The one connection that every command and adapter below is bound to. Commands throw
		/// until Connect has opened it, and only one data reader can be open on it at a time, which
		/// is why every reader method closes its reader.
		/// </summary>
		private System.Data.SqlClient.SqlConnection sqlConnectionGameDB;
		/// <summary>
		/// Each command keeps the parameters added in InitializeComponent, and the methods fill
		/// them by index. Parameters[n] in a method therefore refers to the n-th Add for that
		/// command, so changing the Add order changes which column each value reaches.
		/// </summary>
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserIDToIndexID;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserNickToIndexID;
		private System.Data.SqlClient.SqlCommand sqlCommandIndexIDToCharInfo;
		private System.Data.SqlClient.SqlCommand sqlCommandUpdateCharInfo;
		private System.Data.SqlClient.SqlCommand sqlCommandUpdateCharCash;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserMusicListIDTITLE;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectAllMusicListIDTITLE;
		private System.Data.SqlClient.SqlCommand sqlCommandInsertUserMusic;
		private System.Data.SqlClient.SqlCommand sqlCommandDelUserMusic;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserItem;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectItemList;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserSendMessage;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserReceiveMessage;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectUserBagList;
		private System.Data.SqlClient.SqlCommand sqlCommandUpdateUserEquip;
		private System.Data.SqlClient.SqlCommand sqlCommandDeleteBag;
		private System.Data.SqlClient.SqlCommand sqlCommandUpdateUserBag;
		private System.Data.SqlClient.SqlCommand sqlCommandSelectAdminCheck;
		private System.Data.SqlClient.SqlCommand sqlCommandDeleteUserLogIn;
		private System.Data.SqlClient.SqlCommand sqlCommandDeletePlanetLogIn;
		private System.Data.SqlClient.SqlCommand sqlCommandDeleteAllLogIn;
		/// <summary>
		/// Adapters pair a SELECT with optional INSERT, UPDATE and DELETE commands and map the
		/// result set named "Table" onto a named table in dataSetGamaDB1.
		/// </summary>
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterUserCount;
		private System.Data.SqlClient.SqlCommand sqlSelectCommandUserCount;
		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterMusicdata;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand1;

		private System.Data.SqlClient.SqlCommand sqlCommand_musicInsert;

		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterItemData;
		private System.Data.SqlClient.SqlCommand sqlCommand_ItemDataInsert;

		private System.Data.SqlClient.SqlCommand sqlCommand_SetItemDataInsert;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectSetItemData;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectSetItemName;
		private System.Data.SqlClient.SqlCommand sqlCommand_SetItemInfoInsert;

		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter_CompanyData;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand4;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand3;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand3;

		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter_SetItemInfo;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand3;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand2;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand2;

		private System.Data.SqlClient.SqlCommand sqlCommand_CompanyIDUpdate;

		/// <summary>
		/// Typed DataSet exposed through both GAMEDATASET and PATCHDATASET. The patch methods scan
		/// its tables to decide whether a row already exists.
		/// </summary>
		private DataSetGamaDB dataSetGamaDB1;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectItemattributeList;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertAttribute;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertGiftItem;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertBanish;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectGiftItemList;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectGiftMusicList;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertGiftMusic;

		private System.Data.SqlClient.SqlCommand sqlCommand_MusicUpdate;

		private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterBanish;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand5;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand6;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand5;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand5;

		private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
		private System.Data.SqlClient.SqlCommand sqlInsertCommand2;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
		private System.Data.SqlClient.SqlCommand sqlCommand_UserLoginCount;
		private System.Data.SqlClient.SqlCommand sqlCommand_DeleteLogin;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectVersion;
		private System.Data.SqlClient.SqlCommand sqlCommand_UpdateVersion;
		private System.Data.SqlClient.SqlCommand sqlCommand_MemberCount;
		private System.Data.SqlClient.SqlCommand sqlCommand_todayUserCount;
		private System.Data.SqlClient.SqlCommand sqlCommand_DeleteUserIDLogin;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectPermitIP;
		private System.Data.SqlClient.SqlCommand sqlCommand_DeletePermitIP;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertPermitIP;
		private System.Data.SqlClient.SqlCommand sqlCommand_DeleteIPRange;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertIPRange;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectPermitIPList;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectIPCountry;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectIPCountryAll;
		private System.Data.SqlClient.SqlCommand sqlCommand_DeleteIPRange_TICT;
		private System.Data.SqlClient.SqlCommand sqlCommand_InsertIPRange_TICT;
		private System.Data.SqlClient.SqlCommand sqlCommand_SelectIPCountryAll_TICT;
		private System.Data.SqlClient.SqlCommand sqlCommand_Deletebanish;
		// 컴포넌트에 정의된 필드들을 관리하는 컨테이너
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Designer constructor: it registers with the container so the component is disposed
		/// together with its owner.
		/// </summary>
		public ComponentDataBaseConnection(System.ComponentModel.IContainer container)
		{
			///
			/// Windows.Forms 클래스 작성기 지원에 필요합니다.
			///
			container.Add(this);
			// Must come first, because it creates sqlConnectionGameDB, whose State
			// InitConnectionString reads next.
			InitializeComponent();

			IsConnect = false;
			InstanceComponentDataBaseConnection = this;
			// Makes this the shared instance and resets the counter that INSTANCE and Dispose
			// maintain.
			nComponentDataBaseConnectionInvoke = 0;

			// Replaces the connection string set in InitializeComponent with one built from the
			// static fields.
			InitConnectionString();
			// Fixes dwlanguage, the code page and GIFTSENDERNIC before any patch or gift method
			// can use them.
			SetLanguageEncoding();
		}
		/// <summary> 테스팅용으로만 사용
		/// </summary>	
		public ComponentDataBaseConnection()
		{
			///
			/// Windows.Forms 클래스 작성기 지원에 필요합니다.
			///
			InitializeComponent();

			IsConnect = false;
			InstanceComponentDataBaseConnection = this;
			nComponentDataBaseConnectionInvoke = 0;

			InitConnectionString();
			SetLanguageEncoding();
		}
		#endregion

		#region 언어 지정
		public int SetLanguageEncoding()
		{
			// dwlanguage is forced to 2 on every call, so the branch taken depends only on which
			// KPLANGUAGE member has the value 2. If none does, dwSetEncoding and GIFTSENDERNIC
			// keep their earlier values, which are 0 and null on the first call.
			dwlanguage= 2;

			if(dwlanguage == (int)KPLANGUAGE.KOR)	//KOR
			{
				dwSetEncoding = 949;	// new O2 EUC-KR
				GIFTSENDERNIC = "고객지원팀";
			}
			else if(dwlanguage == (int)KPLANGUAGE.CHN)	//CHN
			{
				dwSetEncoding = 936;	// new O2 CHN GBK code
				GIFTSENDERNIC = "Administrator";
			}
			else if(dwlanguage == (int)KPLANGUAGE.THA)	//THA
			{
				// 874 is the Windows Thai code page.
				dwSetEncoding = 874;	
				GIFTSENDERNIC = "Administrator";
			}
			else if(dwlanguage == (int)KPLANGUAGE.TWN)	//TWN
			{
				// 950 is the Windows Traditional Chinese (Big5) code page.
				dwSetEncoding = 950;	
				GIFTSENDERNIC = "Administrator";
			}
			else if(dwlanguage == (int)KPLANGUAGE.JPN)	//JPN
			{
				dwSetEncoding = 932;	// new O2 Shift- JIS
				GIFTSENDERNIC = "サポ?ト";
			}
			else if(dwlanguage == (int)KPLANGUAGE.INA)
			{
				// This branch reuses code page 949, the same one as the KOR branch, with the
				// English sender name.
				dwSetEncoding = 949;	
				GIFTSENDERNIC = "Administrator";
			}
			// Returned so that callers can pass it straight to Encoding.GetEncoding, as the patch
			// methods do for every text field.
			return dwSetEncoding;
		}
		#endregion

		#region Resource Clean up
		/// <summary>
		/// 사용되고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed members, including the connection, are released only on an explicit Dispose
			// and not on the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				// Closes the shared connection. Any later command on this instance needs Connect
				// again.
				sqlConnectionGameDB.Close();
			}
			base.Dispose(disposing);
			// Runs on both paths. Once the counter drops to 0, the next INSTANCE read constructs a
			// new object instead of returning this one.
			nComponentDataBaseConnectionInvoke--;
		}
		#endregion

		#region Component 디자이너 생성 코드
		/// <summary>
		/// Creates every command and adapter, binds each one to sqlConnectionGameDB, and adds its
		/// parameters in the order the methods index them. The adapters' UPDATE and DELETE commands
		/// compare every column against its Original row value, treating null as equal to null, so
		/// a row changed by someone else since the Fill is not overwritten. The trailing SELECT in
		/// their INSERT and UPDATE text reloads the written row into the DataSet. The connection
		/// string assigned here is replaced by InitConnectionString in both constructors.
		/// </summary>
		private void InitializeComponent()
		{
			this.sqlConnectionGameDB = new System.Data.SqlClient.SqlConnection();
			this.sqlCommandSelectUserIDToIndexID = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectUserNickToIndexID = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandIndexIDToCharInfo = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandUpdateCharInfo = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandUpdateCharCash = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectUserMusicListIDTITLE = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectAllMusicListIDTITLE = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandInsertUserMusic = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandDelUserMusic = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectUserItem = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectItemList = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectUserSendMessage = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectUserReceiveMessage = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectUserBagList = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandUpdateUserEquip = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandDeleteBag = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandUpdateUserBag = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandSelectAdminCheck = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandDeleteUserLogIn = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandDeletePlanetLogIn = new System.Data.SqlClient.SqlCommand();
			this.sqlCommandDeleteAllLogIn = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterUserCount = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommandUserCount = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterMusicdata = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_musicInsert = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterItemData = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_ItemDataInsert = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SetItemDataInsert = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectSetItemData = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectSetItemName = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SetItemInfoInsert = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapter_CompanyData = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapter_SetItemInfo = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_CompanyIDUpdate = new System.Data.SqlClient.SqlCommand();
			this.dataSetGamaDB1 = new DataSetGamaDB();
			this.sqlCommand_SelectItemattributeList = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertAttribute = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertGiftItem = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertBanish = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectGiftItemList = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectGiftMusicList = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertGiftMusic = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_MusicUpdate = new System.Data.SqlClient.SqlCommand();
			this.sqlDataAdapterBanish = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlDeleteCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlInsertCommand6 = new System.Data.SqlClient.SqlCommand();
			this.sqlSelectCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand5 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_UserLoginCount = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_DeleteLogin = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectVersion = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_UpdateVersion = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_MemberCount = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_todayUserCount = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_DeleteUserIDLogin = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectPermitIP = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_DeletePermitIP = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertPermitIP = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_DeleteIPRange = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertIPRange = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectPermitIPList = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectIPCountry = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectIPCountryAll = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_InsertIPRange_TICT = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_DeleteIPRange_TICT = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_SelectIPCountryAll_TICT = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand_Deletebanish = new System.Data.SqlClient.SqlCommand();
			((System.ComponentModel.ISupportInitialize)(this.dataSetGamaDB1)).BeginInit();
			//
			// sqlConnection1
			//
			this.sqlConnectionGameDB.ConnectionString = "workstation id=WORKSTATION;packet size=4096;user id=db_user;data source=\"db.example\";" +
				"persist security info=True;initial catalog=GameDatabase;password=\"<password>\"";

			//
			// sqlCommand1
			//
			this.sqlCommandSelectUserIDToIndexID.CommandText = "SELECT USER_INDEX_ID FROM T_obrorel_charinfo " +
				"WHERE (USER_ID = @Param1)";
			this.sqlCommandSelectUserIDToIndexID.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserIDToIndexID.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.VarChar, 20, "USER_ID"));

			// sqlCommand2

			this.sqlCommandSelectUserNickToIndexID.CommandText = "SELECT USER_INDEX_ID FROM T_obrorel_charinfo " +
				"WHERE (USER_NICKNAME = @Param1)";
			this.sqlCommandSelectUserNickToIndexID.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserNickToIndexID.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.VarChar, 20, "USER_NICKNAME"));

			//
			// sqlCommand3
			//
			this.sqlCommandIndexIDToCharInfo.CommandText = "SELECT T_obrorel_charinfo.USER_INDEX_ID, T_obrorel_charinfo.USER_ID, T_obrorel_charinfo" +
				".USER_NICKNAME, T_obrorel_charinfo.Sex, T_obrorel_charinfo.[Level], T_obrorel_charinfo" +
				".Battle, T_obrorel_charinfo.win, T_obrorel_charinfo.Draw, T_obrorel_charinfo.Lose, T" +
				"_obrorel_charinfo.Experience, T_obrorel_charinfo.AdminLevel, T_obrorel_charCash.GEM, " +
				"T_obrorel_charCash.MCASH, T_obrorel_charCash.O2CASH, T_obrorel_charCash.MUSICCASH, T_" +
				"obrorel_charCash.ITEMCASH FROM T_obrorel_charinfo INNER JOIN T_obrorel_charCash ON T_obrorel_charinfo" +
				".USER_INDEX_ID = T_obrorel_charCash.USER_INDEX_ID WHERE (T_obrorel_char" +
				"info.USER_INDEX_ID = @Param1)";
			this.sqlCommandIndexIDToCharInfo.Connection = this.sqlConnectionGameDB;
			this.sqlCommandIndexIDToCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));

			// 
			// sqlCommand4
			//
			this.sqlCommandUpdateCharInfo.CommandText = "UPDATE T_obrorel_charinfo SET USER_NICKNAME = @Param1, Battle = @Param2, win = @Param" +
				"3, Draw = @Param4, Lose = @Param5, Experience = @Param6, " +
				"AdminLevel = @Param7 WHERE (USER_INDEX_ID = @Param8)";
			this.sqlCommandUpdateCharInfo.Connection = this.sqlConnectionGameDB;
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.VarChar, 20, "USER_NICKNAME"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.Int, 4, "Battle"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param3", System.Data.SqlDbType.Int, 4, "win"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param4", System.Data.SqlDbType.Int, 4, "Draw"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param5", System.Data.SqlDbType.Int, 4, "Lose"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param6", System.Data.SqlDbType.Int, 4, "Experience"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param7", System.Data.SqlDbType.Int, 4, "AdminLevel"));
			this.sqlCommandUpdateCharInfo.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param8", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand5
			//
			this.sqlCommandUpdateCharCash.CommandText = "UPDATE T_obrorel_charCash SET GEM = @Param1, MCASH = @Param2, O2CASH = @Param3 WHER" +
				"E (USER_INDEX_ID = @Param4)";
			this.sqlCommandUpdateCharCash.Connection = this.sqlConnectionGameDB;
			this.sqlCommandUpdateCharCash.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlCommandUpdateCharCash.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.Int, 4, "MCASH"));
			this.sqlCommandUpdateCharCash.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param3", System.Data.SqlDbType.Int, 4, "O2CASH"));
			this.sqlCommandUpdateCharCash.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param4", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand6
			//
			this.sqlCommandSelectUserMusicListIDTITLE.CommandText = "SELECT T_obrorel_music_data.ID, T_obrorel_music_data.TITLE FROM T_" +
				"obrorel_musiclist INNER JOIN T_obrorel_music_data ON T_obrorel_musiclist.MUSIC_ID = T" +
				"_obrorel_music_data.ID WHERE (T_obrorel_musiclist.USER_INDEX_ID = @Param1)";
			this.sqlCommandSelectUserMusicListIDTITLE.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserMusicListIDTITLE.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));

			//
			// sqlCommand7
			//
			this.sqlCommandSelectAllMusicListIDTITLE.CommandText = "SELECT ID, TITLE FROM T_obrorel_music_data ORDER BY ID";
			this.sqlCommandSelectAllMusicListIDTITLE.Connection = this.sqlConnectionGameDB;

			//
			// sqlCommand8
			//
			this.sqlCommandInsertUserMusic.CommandText = "INSERT INTO T_obrorel_musiclist (USER_INDEX_ID, MUSIC_ID) VALUES (@Param1" +
				", @Param2)";
			this.sqlCommandInsertUserMusic.Connection = this.sqlConnectionGameDB;
			this.sqlCommandInsertUserMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));
			this.sqlCommandInsertUserMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.Int, 4, "MUSIC_ID"));

			//
			// sqlCommand9
			//
			this.sqlCommandDelUserMusic.CommandText = "DELETE FROM T_obrorel_musiclist WHERE (USER_INDEX_ID = @Param1) AND (MU" +
				"SIC_ID = @Param2)";
			this.sqlCommandDelUserMusic.Connection = this.sqlConnectionGameDB;
			this.sqlCommandDelUserMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));
			this.sqlCommandDelUserMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MUSIC_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand10
			//
			this.sqlCommandSelectUserItem.CommandText = "SELECT USER_INDEX_ID, EQUIP1, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP1) AS NAME1" +
				", EQUIP2, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP2) AS NAME2, EQUIP3" +
				", (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP3) AS NAME3, EQUIP4, (SELEC" +
				"T NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP4) AS NAME4, EQUIP5, (SELECT NAME F" +
				"ROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP5) AS NAME5, EQUIP6, (SELECT NAME FROM T_OBROREL" +
				"_ITEM_DATA WHERE ID = EQUIP6) AS NAME6, EQUIP7, (SELECT NAME FROM T_OBROREL_ITEM" +
				"_DATA WHERE ID = EQUIP7) AS NAME7, EQUIP8, (SELECT NAME FROM T_OBROREL_ITEM_DATA WH" +
				"ERE ID = EQUIP8) AS NAME8, EQUIP9, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID =" +
				" EQUIP9) AS NAME9, EQUIP10, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP1" +
				"0) AS NAME10, EQUIP11, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP11) AS" +
				" NAME11, EQUIP12, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP12) AS NAME" +
				"12, EQUIP13, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP13) AS NAME13, E" +
				"QUIP14, (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP14) AS NAME14, EQUIP15" +
				", (SELECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP15) AS NAME15, EQUIP16, (SE" +
				"LECT NAME FROM T_OBROREL_ITEM_DATA WHERE ID = EQUIP16) AS NAME16 FROM T_obrorel_item " +
				"WHERE (USER_INDEX_ID = @Param1)";
			this.sqlCommandSelectUserItem.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserItem.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));

			//
			// sqlCommand11
			//
			this.sqlCommandSelectItemList.CommandText = "SELECT ID, NAME, KIND, VAL FROM T_obrorel_item_data WHERE (VAL = (" +
				"SELECT Sex FROM T_obrorel_charinfo WHERE USER_INDEX_ID =" +
				" @user_index_id)) OR (VAL = 2) ORDER BY KIND, VAL, NAM" +
				"E";
			this.sqlCommandSelectItemList.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectItemList.Parameters.Add(new System.Data.SqlClient.SqlParameter("@user_index_id", System.Data.SqlDbType.Int, 0, "USER_INDEX_ID"));

			//
			// sqlCommand12
			//
			this.sqlCommandSelectUserSendMessage.CommandText = "SELECT ReceiverID, ReceiverNickName, Title, Content, WriteDate, ReadDate FROM T_o2" +
				"jam_Message WHERE (SenderIndexID = @Param1)";
			this.sqlCommandSelectUserSendMessage.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserSendMessage.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "SenderIndexID"));

			//
			// sqlCommand13
			//
			this.sqlCommandSelectUserReceiveMessage.CommandText = "SELECT SenderID, SenderNickName, Title, Content, WriteDate, ReadDate FROM T_o2ja" +
				"m_Message WHERE (ReceiverIndexID = @Param1)";
			this.sqlCommandSelectUserReceiveMessage.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserReceiveMessage.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "ReceiverIndexID"));

			//
			// sqlCommand14
			//
			this.sqlCommandSelectUserBagList.CommandText = "SELECT USER_INDEX_ID, BAG1, BAG2, BAG3, BAG4, BAG5, BAG6, BAG7, BAG8, BAG" +
				"9, BAG10, BAG11, BAG12, BAG13, BAG14, BAG15, BAG16, BAG17, BAG18, BAG19, BAG20, B" +
				"AG21, BAG22, BAG23, BAG24, BAG25, BAG26, BAG27, BAG28, BAG29, BAG30 FROM T_obrorel_" +
				"item WHERE (USER_INDEX_ID = @Param1)";
			this.sqlCommandSelectUserBagList.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectUserBagList.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));

			//
			// sqlCommand15
			//
			this.sqlCommandUpdateUserEquip.CommandText = "UPDATE T_obrorel_item SET EQUIP1 = @Param1, EQUIP2 = @Param2, EQUIP3 " +
				"= @Param3, EQUIP4 = @Param4, EQUIP5 = @Param5, EQUIP6 = @Param6, " +
				"EQUIP7 = @Param7, EQUIP8 = @Param8, EQUIP9 = @Param9, EQUIP10 = @" +
				"Param10, EQUIP11 = @Param11, EQUIP12 = @Param12, EQUIP13 = @Param1" +
				"3, EQUIP14 = @Param14, EQUIP15 = @Param15, EQUIP16 = @Param16 WHER" +
				"E (USER_INDEX_ID = @Param17)";
			this.sqlCommandUpdateUserEquip.Connection = this.sqlConnectionGameDB;
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.SmallInt, 2, "EQUIP1"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.SmallInt, 2, "EQUIP2"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param3", System.Data.SqlDbType.SmallInt, 2, "EQUIP3"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param4", System.Data.SqlDbType.SmallInt, 2, "EQUIP4"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param5", System.Data.SqlDbType.SmallInt, 2, "EQUIP5"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param6", System.Data.SqlDbType.SmallInt, 2, "EQUIP6"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param7", System.Data.SqlDbType.SmallInt, 2, "EQUIP7"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param8", System.Data.SqlDbType.SmallInt, 2, "EQUIP8"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param9", System.Data.SqlDbType.SmallInt, 2, "EQUIP9"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param10", System.Data.SqlDbType.SmallInt, 2, "EQUIP10"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param11", System.Data.SqlDbType.SmallInt, 2, "EQUIP11"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param12", System.Data.SqlDbType.SmallInt, 2, "EQUIP12"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param13", System.Data.SqlDbType.SmallInt, 2, "EQUIP13"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param14", System.Data.SqlDbType.SmallInt, 2, "EQUIP14"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param15", System.Data.SqlDbType.SmallInt, 2, "EQUIP15"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param16", System.Data.SqlDbType.SmallInt, 2, "EQUIP16"));
			this.sqlCommandUpdateUserEquip.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param17", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand16
			//
			this.sqlCommandDeleteBag.CommandText = "UPDATE T_obrorel_item SET BAG1 = 0, BAG2 = 0, BAG3 = 0, BAG4 = 0, BAG" +
				"5 = 0, BAG6 = 0, BAG7 = 0, BAG8 = 0, BAG9 = 0, BAG10 = 0, BAG11 =" +
				" 0, BAG12 = 0, BAG13 = 0, BAG14 = 0, BAG15 = 0, BAG16 = 0, BAG17 " +
				"= 0, BAG18 = 0, BAG19 = 0, BAG20 = 0, BAG21 = 0, BAG22 = 0, BAG23" +
				" = 0, BAG24 = 0, BAG25 = 0, BAG26 = 0, BAG27 = 0, BAG28 = 0, BAG2" +
				"9 = 0, BAG30 = 0 WHERE (USER_INDEX_ID = @Param1)";
			this.sqlCommandDeleteBag.Connection = this.sqlConnectionGameDB;
			this.sqlCommandDeleteBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand17
			//
			this.sqlCommandUpdateUserBag.CommandText = "UPDATE T_obrorel_item SET BAG1 = @Param1, BAG2 = @Param2, BAG3 = @Par" +
				"am3, BAG4 = @Param4, BAG5 = @Param5, BAG6 = @Param6, BAG7 = @Pa" +
				"ram7, BAG8 = @Param8, BAG9 = @Param9, BAG10 = @Param10, BAG11 = @" +
				"Param11, BAG12 = @Param12, BAG13 = @Param13, BAG14 = @Param14, BA" +
				"G15 = @Param15, BAG16 = @Param16, BAG17 = @Param17, BAG18 = @Param" +
				"18, BAG19 = @Param19, BAG20 = @Param20, BAG21 = @Param21, BAG22 =" +
				" @Param22, BAG23 = @Param23, BAG24 = @Param24, BAG25 = @Param25, " +
				"BAG26 = @Param26, BAG27 = @Param27, BAG28 = @Param28, BAG29 = @Par" +
				"am29, BAG30 = @Param30 WHERE (USER_INDEX_ID = @Param31)";
			this.sqlCommandUpdateUserBag.Connection = this.sqlConnectionGameDB;
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.SmallInt, 2, "BAG1"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.SmallInt, 2, "BAG2"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param3", System.Data.SqlDbType.SmallInt, 2, "BAG3"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param4", System.Data.SqlDbType.SmallInt, 2, "BAG4"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param5", System.Data.SqlDbType.SmallInt, 2, "BAG5"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param6", System.Data.SqlDbType.SmallInt, 2, "BAG6"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param7", System.Data.SqlDbType.SmallInt, 2, "BAG7"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param8", System.Data.SqlDbType.SmallInt, 2, "BAG8"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param9", System.Data.SqlDbType.SmallInt, 2, "BAG9"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param10", System.Data.SqlDbType.SmallInt, 2, "BAG10"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param11", System.Data.SqlDbType.SmallInt, 2, "BAG11"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param12", System.Data.SqlDbType.SmallInt, 2, "BAG12"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param13", System.Data.SqlDbType.SmallInt, 2, "BAG13"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param14", System.Data.SqlDbType.SmallInt, 2, "BAG14"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param15", System.Data.SqlDbType.SmallInt, 2, "BAG15"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param16", System.Data.SqlDbType.SmallInt, 2, "BAG16"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param17", System.Data.SqlDbType.SmallInt, 2, "BAG17"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param18", System.Data.SqlDbType.SmallInt, 2, "BAG18"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param19", System.Data.SqlDbType.SmallInt, 2, "BAG19"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param20", System.Data.SqlDbType.SmallInt, 2, "BAG20"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param21", System.Data.SqlDbType.SmallInt, 2, "BAG21"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param22", System.Data.SqlDbType.SmallInt, 2, "BAG22"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param23", System.Data.SqlDbType.SmallInt, 2, "BAG23"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param24", System.Data.SqlDbType.SmallInt, 2, "BAG24"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param25", System.Data.SqlDbType.SmallInt, 2, "BAG25"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param26", System.Data.SqlDbType.SmallInt, 2, "BAG26"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param27", System.Data.SqlDbType.SmallInt, 2, "BAG27"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param28", System.Data.SqlDbType.SmallInt, 2, "BAG28"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param29", System.Data.SqlDbType.SmallInt, 2, "BAG29"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param30", System.Data.SqlDbType.SmallInt, 2, "BAG30"));
			this.sqlCommandUpdateUserBag.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param31", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand18
			//
			this.sqlCommandSelectAdminCheck.CommandText = "SELECT USER_ID, ADMIN_LEVEL FROM T_obrorel_" +
				"tool_admin WHERE (USER_ID = @Param1) AND" +
				" (USER_PASSWORD = @Param2)";
			this.sqlCommandSelectAdminCheck.Connection = this.sqlConnectionGameDB;
			this.sqlCommandSelectAdminCheck.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.VarChar, 20, "USER_ID"));
			this.sqlCommandSelectAdminCheck.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.VarChar, 50, "USER_PASSWORD"));

			//
			// sqlCommand19
			//
			this.sqlCommandDeleteUserLogIn.CommandText = "DELETE FROM tempdb.dbo.TEMP_T_obrorel_login" +
				" WHERE (USER_ID = @Param1)";
			this.sqlCommandDeleteUserLogIn.Connection = this.sqlConnectionGameDB;
			this.sqlCommandDeleteUserLogIn.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand20
			//
			this.sqlCommandDeletePlanetLogIn.CommandText = "DELETE FROM tempdb.dbo.TEMP_T_obrorel_login" +
				" WHERE (GATEWAY_ADDR = @Param1) AND (GATEWAY_PORT =" +
				" @Param2)";
			this.sqlCommandDeletePlanetLogIn.Connection = this.sqlConnectionGameDB;
			this.sqlCommandDeletePlanetLogIn.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param1", System.Data.SqlDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null));
			this.sqlCommandDeletePlanetLogIn.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Param2", System.Data.SqlDbType.Variant, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Original, null));

			//
			// sqlCommand21
			//
			this.sqlCommandDeleteAllLogIn.CommandText = "DELETE FROM tempdb.dbo.TEMP_T_obrorel_login";
			this.sqlCommandDeleteAllLogIn.Connection = this.sqlConnectionGameDB;

			//
			// sqlDataAdapter1
			//
			this.sqlDataAdapterUserCount.SelectCommand = this.sqlSelectCommandUserCount;
			this.sqlDataAdapterUserCount.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											  new System.Data.Common.DataTableMapping("Table", "T_obrorel_count_today", new System.Data.Common.DataColumnMapping[] {
																																																  new System.Data.Common.DataColumnMapping("today_user_count", "today_user_count"),
																																																  new System.Data.Common.DataColumnMapping("today_user_count_all", "today_user_count_all"),
																																																  new System.Data.Common.DataColumnMapping("reg_date", "reg_date")})});

			//
			// sqlSelectCommand1
			//
			this.sqlSelectCommandUserCount.CommandText = "SELECT today_user_count, today_user_count_all, reg_date FROM T_obrorel_count_toda" +
				"y";
			this.sqlSelectCommandUserCount.Connection = this.sqlConnectionGameDB;

			//
			// sqlDataAdapter2 (music)
			//
			this.sqlDataAdapterMusicdata.InsertCommand = this.sqlInsertCommand1;
			this.sqlDataAdapterMusicdata.SelectCommand = this.sqlSelectCommand1;
			this.sqlDataAdapterMusicdata.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											new System.Data.Common.DataTableMapping("Table", "T_obrorel_music_data", new System.Data.Common.DataColumnMapping[] {
																																																	new System.Data.Common.DataColumnMapping("ID", "ID"),
																																																	new System.Data.Common.DataColumnMapping("TITLE", "TITLE"),
																																																	new System.Data.Common.DataColumnMapping("ARTIST", "ARTIST"),
																																																	new System.Data.Common.DataColumnMapping("EDITOR", "EDITOR"),
																																																	new System.Data.Common.DataColumnMapping("GEM", "GEM"),
																																																	new System.Data.Common.DataColumnMapping("MCASH", "MCASH"),
																																																	new System.Data.Common.DataColumnMapping("COMPANY", "COMPANY")})});

			//
			// sqlInsertCommand1
			//
			this.sqlInsertCommand1.CommandText = "INSERT INTO T_obrorel_music_data(ID, TITLE, ARTIST, EDITOR, GEM, MCASH) VA" +
				"LUES (@ID, @TITLE, @ARTIST, @EDITOR, @GEM, @MCASH)";
			this.sqlInsertCommand1.Connection = this.sqlConnectionGameDB;
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TITLE", System.Data.SqlDbType.VarChar, 50, "TITLE"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ARTIST", System.Data.SqlDbType.VarChar, 50, "ARTIST"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EDITOR", System.Data.SqlDbType.VarChar, 50, "EDITOR"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GEM", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MCASH", System.Data.SqlDbType.Int, 4, "MCASH"));

			//
			// sqlSelectCommand1
			//
			this.sqlSelectCommand1.CommandText = @"SELECT A.ID AS ID, A.TITLE AS TITLE, A.ARTIST AS ARTIST, A.EDITOR AS EDITOR, A.GEM AS GEM, A.MCASH AS MCASH, ISNULL(B.COMPANY_NAME, 0) AS COMPANY FROM T_obrorel_music_data A LEFT OUTER JOIN T_obrorel_company_music_item B ON A.COMPANY_ID = B.COMPANY_ID";
			this.sqlSelectCommand1.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_musicInsert.CommandText = "INSERT INTO T_obrorel_music_data (ID, TITLE, ARTIST, EDITOR, GENRE, FILE_NAME, GENRE" +
				"_CODE, NOTE_LEVEL_EASY, NOTE_LEVEL_NORMAL, NOTE_LEVEL_HARD, NOTE_COUNT_EASY, NOT" +
				"E_COUNT_NORMAL, NOTE_COUNT_HARD, NOTE_COUNT_EASY_ALL, NOTE_COUNT_NORMAL_ALL, NOTE" +
				"_COUNT_HARD_ALL, CELL_COUNT_EASY, CELL_COUNT_NORMAL, CELL_COUNT_HARD, CELL_COUNT" +
				"_NOTE_EASY, CELL_COUNT_NOTE_NORMAL, CELL_COUNT_NOTE_HARD, BPM, GEM, MCASH, O2CASH" +
				", COMPANY_ID, PLAY_TIME_EASY, PLAY_TIME_NORMAL, PLAY_TIME_HARD, VERSION, UPDATE_T" +
				"IME) VALUES (@Par_musicID, @Par_Title, @Par_Artist, @Par_Editor, @Par_Genre, @Par" +
				"_FileName, @Par_GenreCode, @Par_NLevE, @Par_NLevN, @Par_NLevH, @Par_NCntE, @Par_" +
				"NCntN, @Par_NCntH, @Par_NCntEAll, @Par_NCntNAll, @Par_NCntHAll, @Par_CCntE, @Par" +
				"_CCntN, @Par_CCntH, @Par_CCntNoteE, @Par_CCntNoteN, @Par_CCntNoteH, @Par_BPM, @P" +
				"ar_GEM, @Par_MCash, @Par_O2Cash, @Par_Company, @Par_PlayTE, @Par_PlayTN, @Par_Pla" +
				"yTH, @Par_Version, DEFAULT)";
			this.sqlCommand_musicInsert.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_musicID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_Title", System.Data.SqlDbType.VarChar, 50, "TITLE"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_Artist", System.Data.SqlDbType.VarChar, 50, "ARTIST"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_Editor", System.Data.SqlDbType.VarChar, 50, "EDITOR"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_Genre", System.Data.SqlDbType.VarChar, 50, "GENRE"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_FileName", System.Data.SqlDbType.VarChar, 50, "FILE_NAME"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_GenreCode", System.Data.SqlDbType.Int, 4, "GENRE_CODE"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NLevE", System.Data.SqlDbType.Int, 4, "NOTE_LEVEL_EASY"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NLevN", System.Data.SqlDbType.Int, 4, "NOTE_LEVEL_NORMAL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NLevH", System.Data.SqlDbType.Int, 4, "NOTE_LEVEL_HARD"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NCntE", System.Data.SqlDbType.Int, 4, "NOTE_COUNT_EASY"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NCntN", System.Data.SqlDbType.Int, 4, "NOTE_COUNT_NORMAL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NCntH", System.Data.SqlDbType.Int, 4, "NOTE_COUNT_HARD"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NCntEAll", System.Data.SqlDbType.Int, 4, "NOTE_COUNT_EASY_ALL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NCntNAll", System.Data.SqlDbType.Int, 4, "NOTE_COUNT_NORMAL_ALL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_NCntHAll", System.Data.SqlDbType.Int, 4, "NOTE_COUNT_HARD_ALL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_CCntE", System.Data.SqlDbType.Int, 4, "CELL_COUNT_EASY"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_CCntN", System.Data.SqlDbType.Int, 4, "CELL_COUNT_NORMAL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_CCntH", System.Data.SqlDbType.Int, 4, "CELL_COUNT_HARD"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_CCntNoteE", System.Data.SqlDbType.Int, 4, "CELL_COUNT_NOTE_EASY"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_CCntNoteN", System.Data.SqlDbType.Int, 4, "CELL_COUNT_NOTE_NORMAL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_CCntNoteH", System.Data.SqlDbType.Int, 4, "CELL_COUNT_NOTE_HARD"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_BPM", System.Data.SqlDbType.Int, 4, "BPM"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_GEM", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_MCash", System.Data.SqlDbType.Int, 4, "MCASH"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_O2Cash", System.Data.SqlDbType.Int, 4, "O2CASH"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_Company", System.Data.SqlDbType.Int, 4, "COMPANY_ID"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_PlayTE", System.Data.SqlDbType.Int, 4, "PLAY_TIME_EASY"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_PlayTN", System.Data.SqlDbType.Int, 4, "PLAY_TIME_NORMAL"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_PlayTH", System.Data.SqlDbType.Int, 4, "PLAY_TIME_HARD"));
			this.sqlCommand_musicInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Par_Version", System.Data.SqlDbType.VarChar, 50, "VERSION"));

			this.sqlCommand_CompanyIDUpdate.CommandText = "UPDATE T_obrorel_music_data SET COMPANY_ID = @CompanyID WHERE (ID = @MusicID)";
			this.sqlCommand_CompanyIDUpdate.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_CompanyIDUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CompanyID", System.Data.SqlDbType.Int, 4, "COMPANY_ID"));
			this.sqlCommand_CompanyIDUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MusicID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlDataAdapter1 (item)
			//
			this.sqlDataAdapterItemData.DeleteCommand = this.sqlDeleteCommand1;
			this.sqlDataAdapterItemData.InsertCommand = this.sqlInsertCommand2;
			this.sqlDataAdapterItemData.SelectCommand = this.sqlSelectCommand2;
			this.sqlDataAdapterItemData.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											  new System.Data.Common.DataTableMapping("Table", "T_obrorel_item_data", new System.Data.Common.DataColumnMapping[] {
																																																	  new System.Data.Common.DataColumnMapping("ID", "ID"),
																																																	  new System.Data.Common.DataColumnMapping("NAME", "NAME"),
																																																	  new System.Data.Common.DataColumnMapping("GEM", "GEM"),
																																																	  new System.Data.Common.DataColumnMapping("MCASH", "MCASH"),
																																																	  new System.Data.Common.DataColumnMapping("VAL", "VAL"),
																																																	  new System.Data.Common.DataColumnMapping("KIND", "KIND"),
																																																	  new System.Data.Common.DataColumnMapping("DESCRIBE", "DESCRIBE")})});
			this.sqlDataAdapterItemData.UpdateCommand = this.sqlUpdateCommand1;

			//
			// sqlDeleteCommand1
			//
			this.sqlDeleteCommand1.CommandText = "DELETE FROM T_obrorel_item_data WHERE (ID = @Original_ID) AND" +
				" (DESCRIBE = @Original_DESCRIBE OR @Original_DESCRIBE IS NULL AND DE" +
				"SCRIBE IS NULL) AND (GEM = @Original_GEM) AND (KIND = @Original_KIND) AND (MCASH = @Original_MCASH) AND " +
				"(NAME = @Original_NAME) AND (VAL = @Original_VAL)";
			this.sqlDeleteCommand1.Connection = this.sqlConnectionGameDB;
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DESCRIBE", System.Data.SqlDbType.VarChar, 500, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DESCRIBE", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_GEM", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GEM", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_KIND", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "KIND", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MCASH", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MCASH", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NAME", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAME", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VAL", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VAL", System.Data.DataRowVersion.Original, null));

			//
			// sqlInsertCommand1
			//
			this.sqlInsertCommand2.CommandText = "INSERT INTO T_obrorel_item_data(ID, NAME, GEM, MCASH, VAL, KIND, DESCRIBE)" +
				" VALUES (@ID, @NAME, @GEM, @MCASH, @VAL, @KIND, @DESCR" +
				"IBE); SELECT ID AS ID, NAME AS NAME, GEM AS GEM, MCASH AS MCASH, " +
				"VAL AS VAL, KIND AS KIND, DESCRIBE AS DESCRIBE FROM T_obrorel_item_" +
				"data WHERE (ID = @ID) ORDER BY ID";
			this.sqlInsertCommand2.Connection = this.sqlConnectionGameDB;
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NAME", System.Data.SqlDbType.VarChar, 50, "NAME"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GEM", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MCASH", System.Data.SqlDbType.Int, 4, "MCASH"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VAL", System.Data.SqlDbType.Int, 4, "VAL"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@KIND", System.Data.SqlDbType.Int, 4, "KIND"));
			this.sqlInsertCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DESCRIBE", System.Data.SqlDbType.VarChar, 500, "DESCRIBE"));

			//
			// sqlSelectCommand1
			//
			this.sqlSelectCommand2.CommandText = "SELECT ID AS ID, NAME AS NAME, GEM AS GEM, MCASH AS MCASH, VAL AS VAL, KIND A" +
				"S KIND, DESCRIBE AS DESCRIBE FROM T_obrorel_item_data ORDER BY ID";
			this.sqlSelectCommand2.Connection = this.sqlConnectionGameDB;

			//
			// sqlUpdateCommand1
			//
			this.sqlUpdateCommand1.CommandText = "UPDATE T_obrorel_item_data SET ID = @ID, NAME = @NAME, GEM = @GEM, MCASH " +
				"= @MCASH, VAL = @VAL, KIND = @KIND, DESCRIBE = @DESCRIBE WH" +
				"ERE (ID = @Original_ID) AND (DESCRIBE = @Original_DESCRIBE OR @Origina" +
				"l_DESCRIBE IS NULL AND DESCRIBE IS NULL) AND (GEM = @Original_GEM) AND (KIND = @Original_KIND) AND (MCASH" +
				" = @Original_MCASH) AND (NAME = @Original_NAME) AND (VAL" +
				" = @Original_VAL); SELECT ID AS ID, NAME AS NAME, GEM AS GEM, MCA" +
				"SH AS MCASH, VAL AS VAL, KIND AS KIND, DESCRIBE AS DESCRIBE FROM T" +
				"_obrorel_item_data WHERE (ID = @ID) ORDER BY ID";
			this.sqlUpdateCommand1.Connection = this.sqlConnectionGameDB;
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NAME", System.Data.SqlDbType.VarChar, 50, "NAME"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GEM", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MCASH", System.Data.SqlDbType.Int, 4, "MCASH"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VAL", System.Data.SqlDbType.Int, 4, "VAL"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@KIND", System.Data.SqlDbType.Int, 4, "KIND"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DESCRIBE", System.Data.SqlDbType.VarChar, 500, "DESCRIBE"));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DESCRIBE", System.Data.SqlDbType.VarChar, 500, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DESCRIBE", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_GEM", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GEM", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_KIND", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "KIND", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_MCASH", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MCASH", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NAME", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAME", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_VAL", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VAL", System.Data.DataRowVersion.Original, null));

			// Item data base
			this.sqlCommand_ItemDataInsert.CommandText = "INSERT INTO T_obrorel_item_data (ID, NAME, KIND, PLANET, VAL, EFFECT, JUSTICE, LIFE" +
				", PRICE_KIND, GEM, MCASH, O2CASH, POSITION, COMPANY_ID, DESCRIBE, UPDATE_TIME) VALUES (@ID, @NAME, @KIND, @PLANET, @VAL, @EFFECT, @JUSTICE, @LIFE, @P" +
				"RICE_KIND, @GEM, @MCASH, @O2CASH, @POSITION, @COMPANY_ID, @DESCRIBE, DEFAULT)";
			this.sqlCommand_ItemDataInsert.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NAME", System.Data.SqlDbType.VarChar, 50, "NAME"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@KIND", System.Data.SqlDbType.Int, 4, "KIND"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PLANET", System.Data.SqlDbType.Int, 4, "PLANET"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@VAL", System.Data.SqlDbType.Int, 4, "VAL"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EFFECT", System.Data.SqlDbType.Int, 4, "EFFECT"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@JUSTICE", System.Data.SqlDbType.Int, 4, "JUSTICE"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LIFE", System.Data.SqlDbType.Int, 4, "LIFE"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PRICE_KIND", System.Data.SqlDbType.Int, 4, "PRICE_KIND"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GEM", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MCASH", System.Data.SqlDbType.Int, 4, "MCASH"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@O2CASH", System.Data.SqlDbType.Int, 4, "O2CASH"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@POSITION", System.Data.SqlDbType.Int, 4, "POSITION"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@COMPANY_ID", System.Data.SqlDbType.Int, 4, "COMPANY_ID"));
			this.sqlCommand_ItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DESCRIBE", System.Data.SqlDbType.VarChar, 500, "DESCRIBE"));

			this.sqlCommand_SetItemDataInsert.CommandText = "INSERT INTO T_obrorel_SetItem_Data (SetItemID, ItemType, ItemID, ItemGem, ItemMCash" +
				") VALUES (@SetItemID, @ItemType, @ItemID, @ItemGem, @ItemMCash)";
			this.sqlCommand_SetItemDataInsert.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SetItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemID", System.Data.SqlDbType.Int, 4, "SetItemID"));
			this.sqlCommand_SetItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ItemType", System.Data.SqlDbType.VarChar, 1, "ItemType"));
			this.sqlCommand_SetItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ItemID", System.Data.SqlDbType.Int, 4, "ItemID"));
			this.sqlCommand_SetItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ItemGem", System.Data.SqlDbType.Int, 4, "ItemGem"));
			this.sqlCommand_SetItemDataInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ItemMCash", System.Data.SqlDbType.Int, 4, "ItemMCash"));

			this.sqlCommand_SelectSetItemData.CommandText = "SELECT T_obrorel_SetItem_Data.PartItemID AS PartItemID" +
				", T_obrorel_SetItem_Data.SetItemID AS SetItemID, T_obrorel_SetItem_Data.ItemType AS" +
				" ItemType, T_obrorel_SetItem_Data.ItemID AS ItemID, T_obrorel_item_data.NAME AS Item" +
				"Name, T_obrorel_SetItem_Data.ItemGem AS ItemGem, T_obrorel_SetItem_Data.ItemMCash AS" +
				" ItemMCash FROM T_obrorel_SetItem_Data LEFT OUTER JOIN T_obrorel_item_data ON T_obrorel" +
				"_SetItem_Data.ItemID = T_obrorel_item_data.ID WHERE (T_obrorel_SetItem_Data.SetItemI" +
				"D = @SetItemID) AND (T_obrorel_item_data.NAME IS NOT NULL) ORDER BY T_obrorel_SetItem" +
				"_Data.SetItemID";
			this.sqlCommand_SelectSetItemData.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SelectSetItemData.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemID", System.Data.SqlDbType.Int, 4, "SetItemID"));

			this.sqlCommand_SelectSetItemName.CommandText = "SELECT SetItemTitle AS SetItemTitle FROM T_obrorel_SetItem_Info WHERE (SetItemID = " +
				"@SetItemID)";
			this.sqlCommand_SelectSetItemName.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SelectSetItemName.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemID", System.Data.SqlDbType.Int, 4, "SetItemID"));

			this.sqlCommand_SetItemInfoInsert.CommandText = "INSERT INTO T_obrorel_SetItem_Info (SetItemID, SetItemTitle, DCRate, SexFlag, RegDat" +
				"e, ValidFlag)" +
				" VALUES (@SetItemID, @SetItemTitle, @DCRate, @SexFlag, DEFAULT, '0')";
			this.sqlCommand_SetItemInfoInsert.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SetItemInfoInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemID", System.Data.SqlDbType.Int, 4, "SetItemID"));
			this.sqlCommand_SetItemInfoInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemTitle", System.Data.SqlDbType.VarChar, 200, "SetItemTitle"));
			this.sqlCommand_SetItemInfoInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DCRate", System.Data.SqlDbType.Float, 8, "DCRate"));
			this.sqlCommand_SetItemInfoInsert.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SexFlag", System.Data.SqlDbType.VarChar, 1, "SexFlag"));

			//
			// sqlDataAdapter3 CompanyData
			//
			this.sqlDataAdapter_CompanyData.DeleteCommand = this.sqlDeleteCommand3;
			this.sqlDataAdapter_CompanyData.InsertCommand = this.sqlInsertCommand4;
			this.sqlDataAdapter_CompanyData.SelectCommand = this.sqlSelectCommand4;
			this.sqlDataAdapter_CompanyData.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																												 new System.Data.Common.DataTableMapping("Table", "T_obrorel_company_music_item", new System.Data.Common.DataColumnMapping[] {
																																																					   new System.Data.Common.DataColumnMapping("ID", "ID"),
																																																					   new System.Data.Common.DataColumnMapping("COMPANY_NAME", "COMPANY_NAME"),
																																																					   new System.Data.Common.DataColumnMapping("ARTIST", "ARTIST")})});
			this.sqlDataAdapter_CompanyData.UpdateCommand = this.sqlUpdateCommand3;

			//
			// sqlDeleteCommand3
			//
			this.sqlDeleteCommand3.CommandText = "DELETE FROM T_obrorel_company_music_item WHERE (COMPANY_ID = @Original_ID) AND (ART" +
				"IST = @Original_ARTIST OR @Original_ARTIST IS NULL AND ARTIST IS NULL)" +
				" AND (COMPANY_NAME = @Original_COMPANY_NAME)";
			this.sqlDeleteCommand3.Connection = this.sqlConnectionGameDB;
			this.sqlDeleteCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ARTIST", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ARTIST", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_COMPANY_NAME", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "COMPANY_NAME", System.Data.DataRowVersion.Original, null));

			//
			// sqlInsertCommand4
			//
			this.sqlInsertCommand4.CommandText = "INSERT INTO T_obrorel_company_music_item(COMPANY_ID, COMPANY_NAME, ARTIST) VALUES" +
				" (@COMPANY_ID, @COMPANY_NAME, @ARTIST); SELECT COMPANY_ID AS " +
				"ID, COMPANY_NAME AS COMPANY_NAME, ARTIST AS ARTIST FROM T_obrorel_com" +
				"pany_music_item WHERE (COMPANY_ID = @ID)";
			this.sqlInsertCommand4.Connection = this.sqlConnectionGameDB;
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@COMPANY_ID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@COMPANY_NAME", System.Data.SqlDbType.VarChar, 30, "COMPANY_NAME"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ARTIST", System.Data.SqlDbType.VarChar, 30, "ARTIST"));
			this.sqlInsertCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));

			//
			// sqlSelectCommand4
			//
			this.sqlSelectCommand4.CommandText = "SELECT COMPANY_ID AS ID, COMPANY_NAME AS COMPANY_NAME, ARTIST AS ARTIST FROM" +
				" T_obrorel_company_music_item";
			this.sqlSelectCommand4.Connection = this.sqlConnectionGameDB;

			//
			// sqlUpdateCommand3
			//
			this.sqlUpdateCommand3.CommandText = "UPDATE T_obrorel_company_music_item SET COMPANY_ID = @COMPANY_ID, COMPANY_NAME" +
				" = @COMPANY_NAME, ARTIST = @ARTIST WHERE (COMPANY_ID = @Original_ID) AND (ARTIS" +
				"T = @Original_ARTIST OR @Original_ARTIST IS NULL AND ARTIST IS NULL) A" +
				"ND (COMPANY_NAME = @Original_COMPANY_NAME); SELECT COMPANY_ID AS ID, COMPANY_NAM" +
				"E AS COMPANY_NAME, ARTIST AS ARTIST FROM T_obrorel_company_music_item WHERE (COMPAN" +
				"Y_ID = @ID)";
			this.sqlUpdateCommand3.Connection = this.sqlConnectionGameDB;
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@COMPANY_ID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@COMPANY_NAME", System.Data.SqlDbType.VarChar, 30, "COMPANY_NAME"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ARTIST", System.Data.SqlDbType.VarChar, 30, "ARTIST"));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ARTIST", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ARTIST", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_COMPANY_NAME", System.Data.SqlDbType.VarChar, 30, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "COMPANY_NAME", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));

			//
			// sqlDataAdapter4
			//
			this.sqlDataAdapter_SetItemInfo.DeleteCommand = this.sqlDeleteCommand2;
			this.sqlDataAdapter_SetItemInfo.InsertCommand = this.sqlInsertCommand3;
			this.sqlDataAdapter_SetItemInfo.SelectCommand = this.sqlSelectCommand3;
			this.sqlDataAdapter_SetItemInfo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																												 new System.Data.Common.DataTableMapping("Table", "T_obrorel_SetItem_Info", new System.Data.Common.DataColumnMapping[] {
																																																					   new System.Data.Common.DataColumnMapping("ID", "ID"),
																																																					   new System.Data.Common.DataColumnMapping("NAME", "NAME"),
																																																					   new System.Data.Common.DataColumnMapping("DCRate", "DCRate"),
																																																					   new System.Data.Common.DataColumnMapping("SEX", "SEX")})});
			this.sqlDataAdapter_SetItemInfo.UpdateCommand = this.sqlUpdateCommand2;

			//
			// sqlDeleteCommand2
			//
			this.sqlDeleteCommand2.CommandText = @"DELETE FROM T_obrorel_SetItem_Info WHERE (SetItemID = @Original_ID) AND (DCRate = @Original_DCRate) AND (SetItemTitle = @Original_NAME) AND (SexFlag = @Original_SEX OR @Original_SEX IS NULL AND SexFlag IS NULL)";
			this.sqlDeleteCommand2.Connection = this.sqlConnectionGameDB;
			this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DCRate", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DCRate", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NAME", System.Data.SqlDbType.VarChar, 200, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAME", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SEX", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SEX", System.Data.DataRowVersion.Original, null));

			//
			// sqlInsertCommand3
			//
			this.sqlInsertCommand3.CommandText = "INSERT INTO T_obrorel_SetItem_Info(SetItemID, SetItemTitle, DCRate, SexFlag) VA" +
				"LUES (@SetItemID, @SetItemTitle, @DCRate, @SexFlag); SELECT SetItemID AS ID, Se" +
				"tItemTitle AS NAME, DCRate AS DCRate, SexFlag AS SEX FROM T_obrorel_SetItem_Info W" +
				"HERE (SetItemID = @ID)";
			this.sqlInsertCommand3.Connection = this.sqlConnectionGameDB;
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemTitle", System.Data.SqlDbType.VarChar, 200, "NAME"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DCRate", System.Data.SqlDbType.Float, 8, "DCRate"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SexFlag", System.Data.SqlDbType.VarChar, 1, "SEX"));
			this.sqlInsertCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));

			//
			// sqlSelectCommand3
			//
			this.sqlSelectCommand3.CommandText = "SELECT SetItemID AS ID, SetItemTitle AS NAME, DCRate AS DCRate, SexFlag AS SE" +
				"X FROM T_obrorel_SetItem_Info";
			this.sqlSelectCommand3.Connection = this.sqlConnectionGameDB;

			//
			// sqlUpdateCommand2
			//
			this.sqlUpdateCommand2.CommandText = "UPDATE T_obrorel_SetItem_Info SET SetItemID = @SetItemID, SetItemTitle = @SetIt" +
				"emTitle, DCRate = @DCRate, SexFlag = @SexFlag WHERE (SetItemID = @Original_ID)" +
				" AND (DCRate = @Original_DCRate) AND (SetItemTitle = @Original_NAME) AND (" +
				"SexFlag = @Original_SEX OR @Original_SEX IS NULL AND SexFlag IS N" +
				"ULL); SELECT SetItemID AS ID, SetItemTitle AS NAME, DCRate AS DCRate, SexFlag AS SE" +
				"X FROM T_obrorel_SetItem_Info WHERE (SetItemID = @ID)";
			this.sqlUpdateCommand2.Connection = this.sqlConnectionGameDB;
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemID", System.Data.SqlDbType.Int, 4, "ID"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SetItemTitle", System.Data.SqlDbType.VarChar, 200, "NAME"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DCRate", System.Data.SqlDbType.Float, 8, "DCRate"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SexFlag", System.Data.SqlDbType.VarChar, 1, "SEX"));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_DCRate", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DCRate", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_NAME", System.Data.SqlDbType.VarChar, 200, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAME", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_SEX", System.Data.SqlDbType.VarChar, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SEX", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"));
			// 
			// dataSetGamaDB1
			// 
			this.dataSetGamaDB1.DataSetName = "DataSetGamaDB";
			this.dataSetGamaDB1.Locale = new System.Globalization.CultureInfo("ko-KR");
			// 
			// sqlCommand_SelectItemattributeList
			// 
			this.sqlCommand_SelectItemattributeList.CommandText = "SELECT ITEM_INDEX_ID, ITEM_NAME, ITEM_USE_COUNT FROM T_obrorel_item_data_attribute";
			this.sqlCommand_SelectItemattributeList.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_InsertAttribute.CommandText = "[P_obrorel_edit_attr_item]";
			this.sqlCommand_InsertAttribute.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand_InsertAttribute.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertAttribute.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USERINDEXID", System.Data.SqlDbType.Int, 4));
			this.sqlCommand_InsertAttribute.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SELECTEDITEM", System.Data.SqlDbType.Int, 4));

			this.sqlCommand_InsertGiftItem.CommandText = @"INSERT INTO T_obrorel_gift_item (User_Index_ID, ItemID, Sender_Index_ID, SenderNickName, SendDate) VALUES (@User_Index_ID, @ItemID, @Sender_Index_ID, @SenderNickName, GETDATE())";
			this.sqlCommand_InsertGiftItem.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertGiftItem.Parameters.Add(new System.Data.SqlClient.SqlParameter("@User_Index_ID", System.Data.SqlDbType.Int, 4, "User_Index_ID"));
			this.sqlCommand_InsertGiftItem.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ItemID", System.Data.SqlDbType.Int, 4, "ItemID"));
			this.sqlCommand_InsertGiftItem.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Sender_Index_ID", System.Data.SqlDbType.Int, 4, "Sender_Index_ID"));
			this.sqlCommand_InsertGiftItem.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SenderNickName", System.Data.SqlDbType.VarChar, 20, "SenderNickName"));

			this.sqlCommand_InsertBanish.CommandText = "INSERT INTO T_obrorel_banishment (USER_INDEX_ID, USER_ID, Ban_Date) VALUES (@USER_I" +
				"NDEX_ID, @USER_ID, @Ban_Date)";
			this.sqlCommand_InsertBanish.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertBanish.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_INDEX_ID", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));
			this.sqlCommand_InsertBanish.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_ID", System.Data.SqlDbType.VarChar, 50, "USER_ID"));
			this.sqlCommand_InsertBanish.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ban_Date", System.Data.SqlDbType.DateTime, 8, "Ban_Date"));

			this.sqlCommand_SelectGiftItemList.CommandText = "SELECT ItemID, SenderNickName, SendDate FROM T_obrorel_gift_item WHERE (User_Index_" +
				"ID = @UserIndexID)";
			this.sqlCommand_SelectGiftItemList.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SelectGiftItemList.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserIndexID", System.Data.SqlDbType.Int, 0, "User_Index_ID"));

			this.sqlCommand_SelectGiftMusicList.CommandText = "SELECT Music_ID, SenderNickName, SendDate FROM T_obrorel_gift_music WHERE (User_Ind" +
				"ex_ID = @UserIndexID)";
			this.sqlCommand_SelectGiftMusicList.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SelectGiftMusicList.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserIndexID", System.Data.SqlDbType.Int, 0, "User_Index_ID"));

			this.sqlCommand_InsertGiftMusic.CommandText = @"INSERT INTO T_obrorel_gift_music (User_Index_ID, Music_ID, Sender_Index_ID, SenderNickName, SendDate) VALUES (@User_Index_ID, @MusicID, @Sender_Index_ID, @SenderNickName, GETDATE())";
			this.sqlCommand_InsertGiftMusic.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertGiftMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@User_Index_ID", System.Data.SqlDbType.Int, 4, "User_Index_ID"));
			this.sqlCommand_InsertGiftMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MusicID", System.Data.SqlDbType.Int, 4, "Music_ID"));
			this.sqlCommand_InsertGiftMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Sender_Index_ID", System.Data.SqlDbType.Int, 4, "Sender_Index_ID"));
			this.sqlCommand_InsertGiftMusic.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SenderNickName", System.Data.SqlDbType.VarChar, 20, "SenderNickName"));

			this.sqlCommand_MusicUpdate.CommandText = "UPDATE T_obrorel_music_data SET GEM = @ParGem, MCASH = @ParMcash, UPDATE_TIME = GETD" +
				"ATE() WHERE (ID = @ParID)";
			this.sqlCommand_MusicUpdate.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_MusicUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParGem", System.Data.SqlDbType.Int, 4, "GEM"));
			this.sqlCommand_MusicUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParMcash", System.Data.SqlDbType.Int, 4, "MCASH"));
			this.sqlCommand_MusicUpdate.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlDataAdapterBanish
			//
			this.sqlDataAdapterBanish.DeleteCommand = this.sqlDeleteCommand5;
			this.sqlDataAdapterBanish.InsertCommand = this.sqlInsertCommand6;
			this.sqlDataAdapterBanish.SelectCommand = this.sqlSelectCommand5;
			this.sqlDataAdapterBanish.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																											new System.Data.Common.DataTableMapping("Table", "T_obrorel_banishment", new System.Data.Common.DataColumnMapping[] {
																																																	new System.Data.Common.DataColumnMapping("USER_INDEX_ID", "USER_INDEX_ID"),
																																																	new System.Data.Common.DataColumnMapping("USER_ID", "USER_ID"),
																																																	new System.Data.Common.DataColumnMapping("Ban_Date", "Ban_Date")})});
			this.sqlDataAdapterBanish.UpdateCommand = this.sqlUpdateCommand5;

			//
			// sqlDeleteCommand5
			//
			this.sqlDeleteCommand5.CommandText = "DELETE FROM T_obrorel_banishment WHERE (USER_INDEX_ID = @Original_USER_INDEX_ID)" +
				" AND (Ban_Date = @Original_Ban_Date OR @Original_Ban_Date IS NULL AND Ban_Date " +
				"IS NULL) AND (USER_ID = @Original_USER_ID)";
			this.sqlDeleteCommand5.Connection = this.sqlConnectionGameDB;
			this.sqlDeleteCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_USER_INDEX_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Ban_Date", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Ban_Date", System.Data.DataRowVersion.Original, null));
			this.sqlDeleteCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_USER_ID", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_ID", System.Data.DataRowVersion.Original, null));

			//
			// sqlInsertCommand6
			//
			this.sqlInsertCommand6.CommandText = "INSERT INTO T_obrorel_banishment(USER_INDEX_ID, USER_ID, Ban_Date) VALUES (@USE" +
				"R_INDEX_ID, @USER_ID, @Ban_Date); SELECT USER_INDEX_ID, USER_ID, Ban_Date F" +
				"ROM T_obrorel_banishment WHERE (USER_INDEX_ID = @USER_INDEX_ID)";
			this.sqlInsertCommand6.Connection = this.sqlConnectionGameDB;
			this.sqlInsertCommand6.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_INDEX_ID", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));
			this.sqlInsertCommand6.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_ID", System.Data.SqlDbType.VarChar, 50, "USER_ID"));
			this.sqlInsertCommand6.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ban_Date", System.Data.SqlDbType.DateTime, 8, "Ban_Date"));

			//
			// sqlSelectCommand5
			//
			this.sqlSelectCommand5.CommandText = "SELECT USER_INDEX_ID, USER_ID, Ban_Date FROM T_obrorel_banishment";
			this.sqlSelectCommand5.Connection = this.sqlConnectionGameDB;

			//
			// sqlUpdateCommand5
			//
			this.sqlUpdateCommand5.CommandText = "UPDATE T_obrorel_banishment SET USER_INDEX_ID = @USER_INDEX_ID, USER_ID = @USER_" +
				"ID, Ban_Date = @Ban_Date WHERE (USER_INDEX_ID = @Original_USER_INDEX_ID) AND (Ba" +
				"n_Date = @Original_Ban_Date OR @Original_Ban_Date IS NULL AND Ban_Date IS " +
				"NULL) AND (USER_ID = @Original_USER_ID); SELECT USER_INDEX_ID, USER_ID, Ban_Dat" +
				"e FROM T_obrorel_banishment WHERE (USER_INDEX_ID = @USER_INDEX_ID)";
			this.sqlUpdateCommand5.Connection = this.sqlConnectionGameDB;
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_INDEX_ID", System.Data.SqlDbType.Int, 4, "USER_INDEX_ID"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_ID", System.Data.SqlDbType.VarChar, 50, "USER_ID"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ban_Date", System.Data.SqlDbType.DateTime, 8, "Ban_Date"));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_USER_INDEX_ID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_INDEX_ID", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_Ban_Date", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Ban_Date", System.Data.DataRowVersion.Original, null));
			this.sqlUpdateCommand5.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Original_USER_ID", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_ID", System.Data.DataRowVersion.Original, null));

			this.sqlCommand_UserLoginCount.CommandText = "SELECT COUNT(*) AS UserLogin FROM tempdb.dbo.TEMP_T_obrorel_login";
			this.sqlCommand_UserLoginCount.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_DeleteLogin.CommandText = "DELETE FROM tempdb.dbo.TEMP_T_obrorel_login";
			this.sqlCommand_DeleteLogin.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_SelectVersion.CommandText = "SELECT VER_GAME, VER_PATCH, VER_LAUNCH, VER_MUSIC FROM T_obrorel_version";
			this.sqlCommand_SelectVersion.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_UpdateVersion.CommandText = "UPDATE T_obrorel_version SET VER_GAME = @GAMEVersion, VER_PATCH = @PATCHVersion, VE" +
				"R_LAUNCH = @LAUNCHVersion, VER_MUSIC = @MUSICVersion";
			this.sqlCommand_UpdateVersion.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_UpdateVersion.Parameters.Add(new System.Data.SqlClient.SqlParameter("@GAMEVersion", System.Data.SqlDbType.VarChar, 50, "VER_GAME"));
			this.sqlCommand_UpdateVersion.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PATCHVersion", System.Data.SqlDbType.VarChar, 50, "VER_PATCH"));
			this.sqlCommand_UpdateVersion.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LAUNCHVersion", System.Data.SqlDbType.VarChar, 50, "VER_LAUNCH"));
			this.sqlCommand_UpdateVersion.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MUSICVersion", System.Data.SqlDbType.VarChar, 50, "VER_MUSIC"));

			this.sqlCommand_MemberCount.CommandText = "SELECT COUNT(*) AS MemberCount FROM T_obrorel_charinfo";
			this.sqlCommand_MemberCount.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_todayUserCount.CommandText = "SELECT TOP 1 today_user_count AS today_user_count, reg_date AS Date FROM T_obrorel" +
				"_count_today ORDER BY Date DESC";
			this.sqlCommand_todayUserCount.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_DeleteUserIDLogin.CommandText = "DELETE FROM tempdb.dbo.TEMP_T_obrorel_login" +
				" WHERE (USER_ID = @User_ID)";
			this.sqlCommand_DeleteUserIDLogin.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_DeleteUserIDLogin.Parameters.Add(new System.Data.SqlClient.SqlParameter("@User_ID", System.Data.SqlDbType.VarChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_ID", System.Data.DataRowVersion.Original, null));

			this.sqlCommand_SelectPermitIP.CommandText = "SELECT Permit_IP FROM T_obrorel_permit_IP WHERE (Permit_IP = @par_permit_IP)";
			this.sqlCommand_SelectPermitIP.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SelectPermitIP.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_permit_IP", System.Data.SqlDbType.VarChar, 40, "Permit_IP"));

			this.sqlCommand_DeletePermitIP.CommandText = "DELETE FROM T_obrorel_permit_IP WHERE (Permit_IP = @par_permit_ip)";
			this.sqlCommand_DeletePermitIP.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_DeletePermitIP.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_permit_ip", System.Data.SqlDbType.VarChar, 40, "Permit_IP"));

			this.sqlCommand_InsertPermitIP.CommandText = "INSERT INTO T_obrorel_permit_IP (Permit_IP) VALUES (@par_permit_ip)";
			this.sqlCommand_InsertPermitIP.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertPermitIP.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_permit_ip", System.Data.SqlDbType.VarChar, 40, "Permit_IP"));

			this.sqlCommand_DeleteIPRange.CommandText = "DELETE FROM T_obrorel_Intercept_IP WHERE (CLASS_A_1 = @par_CLASS_A_1) AND (CLASS_B_" +
				"1 = @par_CLASS_B_1) AND (CLASS_C_1 = @par_CLASS_C_1) AND (CLASS_D_1 = @par_CLASS" +
				"_D_1) AND (CLASS_A_2 = @par_CLASS_A_2) AND (CLASS_B_2 = @par_CLASS_B_2) AND (CLAS" +
				"S_C_2 = @par_CLASS_C_2) AND (CLASS_D_2 = @par_CLASS_D_2)";
			this.sqlCommand_DeleteIPRange.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_A_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_B_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_C_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_D_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_A_2", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_B_2", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_C_2", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_D_2", System.Data.DataRowVersion.Original, null));

			this.sqlCommand_InsertIPRange.CommandText = "INSERT INTO T_obrorel_Intercept_IP (CLASS_A_1, CLASS_B_1, CLASS_C_1, CLASS_D_1, CLA" +
				"SS_A_2, CLASS_B_2, CLASS_C_2, CLASS_D_2, CountryCode, REGDATE) VALUES (@par_CLASS" +
				"_A_1, @par_CLASS_B_1, @par_CLASS_C_1, @par_CLASS_D_1, @par_CLASS_A_2, @par_CLASS_" +
				"B_2, @par_CLASS_C_2, @par_CLASS_D_2, @par_Country, GETDATE())";
			this.sqlCommand_InsertIPRange.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_1", System.Data.SqlDbType.Int, 4, "CLASS_A_1"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_1", System.Data.SqlDbType.Int, 4, "CLASS_B_1"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_1", System.Data.SqlDbType.Int, 4, "CLASS_C_1"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_1", System.Data.SqlDbType.Int, 4, "CLASS_D_1"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_2", System.Data.SqlDbType.Int, 4, "CLASS_A_2"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_2", System.Data.SqlDbType.Int, 4, "CLASS_B_2"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_2", System.Data.SqlDbType.Int, 4, "CLASS_C_2"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_2", System.Data.SqlDbType.Int, 4, "CLASS_D_2"));
			this.sqlCommand_InsertIPRange.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_Country", System.Data.SqlDbType.VarChar, 3, "CountryCode"));

			this.sqlCommand_SelectPermitIPList.CommandText = "SELECT INDEX_ID AS INDEX_ID, Permit_IP AS Permit_IP FROM T_obrorel_permit_IP";
			this.sqlCommand_SelectPermitIPList.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_SelectIPCountry.CommandText = "SELECT SEQ, CLASS_A_1, CLASS_B_1, CLASS_C_1, CLASS_D_1, CLASS_A_2, CLASS_B_2, CLAS" +
				"S_C_2, CLASS_D_2, CountryCode FROM T_obrorel_Intercept_IP WHERE (CountryCode = @pa" +
				"r_country)";
			this.sqlCommand_SelectIPCountry.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_SelectIPCountry.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_country", System.Data.SqlDbType.VarChar, 3, "CountryCode"));

			this.sqlCommand_SelectIPCountryAll.CommandText = "SELECT SEQ, CLASS_A_1, CLASS_B_1, CLASS_C_1, CLASS_D_1, CLASS_A_2, CLASS_B_2, CLAS" +
				"S_C_2, CLASS_D_2, CountryCode FROM T_obrorel_Intercept_IP";
			this.sqlCommand_SelectIPCountryAll.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_InsertIPRange_TICT.CommandText = "INSERT INTO T_obrorel_certify_Country_IP (CLASS_A_1, CLASS_B_1, CLASS_C_1, CLASS_D_1, CLASS_A_2, CLASS_B_2, CLASS_C_2, CLASS_D_2, CountryCode, REGDATE) VALUES (@par_CLASS" +
				"_A_1, @par_CLASS_B_1, @par_CLASS_C_1, @par_CLASS_D_1, @par_CLASS_A_2, @par_CLASS_" +
				"B_2, @par_CLASS_C_2, @par_CLASS_D_2, @par_Country, GETDATE())";
			this.sqlCommand_InsertIPRange_TICT.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_1", System.Data.SqlDbType.Int, 4, "CLASS_A_1"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_1", System.Data.SqlDbType.Int, 4, "CLASS_B_1"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_1", System.Data.SqlDbType.Int, 4, "CLASS_C_1"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_1", System.Data.SqlDbType.Int, 4, "CLASS_D_1"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_2", System.Data.SqlDbType.Int, 4, "CLASS_A_2"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_2", System.Data.SqlDbType.Int, 4, "CLASS_B_2"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_2", System.Data.SqlDbType.Int, 4, "CLASS_C_2"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_2", System.Data.SqlDbType.Int, 4, "CLASS_D_2"));
			this.sqlCommand_InsertIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_Country", System.Data.SqlDbType.VarChar, 3, "CountryCode"));

			this.sqlCommand_DeleteIPRange_TICT.CommandText = "DELETE FROM T_obrorel_certify_Country_IP WHERE (CLASS_A_1 = @par_CLASS_A_1) " +
				"AND (CLASS_B_1 = @par_CLASS_B_1) AND (CLASS_C_1 = @par_CLASS_C_1) AND (CLASS_D_1 =" +
				" @par_CLASS_D_1) AND (CLASS_A_2 = @par_CLASS_A_2) AND (CLASS_B_2 = @par_CLASS_B_2" +
				") AND (CLASS_C_2 = @par_CLASS_C_2) AND (CLASS_D_2 = @par_CLASS_D_2)";
			this.sqlCommand_DeleteIPRange_TICT.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_A_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_B_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_C_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_1", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_D_1", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_A_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_A_2", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_B_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_B_2", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_C_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_C_2", System.Data.DataRowVersion.Original, null));
			this.sqlCommand_DeleteIPRange_TICT.Parameters.Add(new System.Data.SqlClient.SqlParameter("@par_CLASS_D_2", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "CLASS_D_2", System.Data.DataRowVersion.Original, null));

			this.sqlCommand_SelectIPCountryAll_TICT.CommandText = "SELECT SEQ, CLASS_A_1, CLASS_B_1, CLASS_C_1, CLASS_D_1, CLASS_A_2, CLASS_B_2, CLAS" +
				"S_C_2, CLASS_D_2, CountryCode FROM T_obrorel_certify_Country_IP";
			this.sqlCommand_SelectIPCountryAll_TICT.Connection = this.sqlConnectionGameDB;

			this.sqlCommand_Deletebanish.CommandText = "DELETE FROM T_obrorel_banishment WHERE (USER_ID = @USER_ID)";
			this.sqlCommand_Deletebanish.Connection = this.sqlConnectionGameDB;
			this.sqlCommand_Deletebanish.Parameters.Add(new System.Data.SqlClient.SqlParameter("@USER_ID", System.Data.SqlDbType.VarChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "USER_ID", System.Data.DataRowVersion.Original, null));
			((System.ComponentModel.ISupportInitialize)(this.dataSetGamaDB1)).EndInit();

		}
		#endregion
		
		/// <summary> Sole instance 에 사용되는 static 메소드
		/// 초기에 Data Base 에 Access를 위한 Static 변수만 할당한다
		/// </summary>	
		private void InitializeStaticValues()
		{
			// Clears the static connection settings. A following InitConnectionString would then
			// build a string with empty server, catalog and credentials.
			strDBIP = "";
			strDBName = "";
			strUserID = "";
			strUserPwd = "";
		}
		#region Static Method Implement
		/// <summary> Sole instance 에 사용되는 static 메소드
		/// 초기에 ComponentDataBaseConnection Invoke = null 이면 Invoke하고
		/// 그렇지 않은 상태에서 생성되어있는 Instance를 돌려준다
		/// </summary>	
		public static ComponentDataBaseConnection INSTANCE
		{
			get
			{
				// Builds a new instance when none exists or the counter is 0. Trace: first read,
				// counter 0, so a new object is built (its constructor sets the counter to 0),
				// then the counter becomes 1 and that object is returned. Later reads see 1 and
				// return the same object until Dispose brings the counter back to 0.
				if((InstanceComponentDataBaseConnection == null) || (nComponentDataBaseConnectionInvoke == 0))
				{
					InstanceComponentDataBaseConnection = new ComponentDataBaseConnection();
					nComponentDataBaseConnectionInvoke++;
				}
				
				// Returns the existing shared object without checking whether its connection is
				// open; callers still call Connect.
				return InstanceComponentDataBaseConnection;
			}
		}
		#endregion
		#region 정보를 초기화 해야한다
		/// <summary>
		///  정보를 초기화 해야한다
		/// </summary>	
		/// 
		internal void InitConnectionString()
		{
			// 연결되어 있으면 닫고 새 정보로 다시 연결한다
			bool bReConnect = (sqlConnectionGameDB.State == ConnectionState.Open);
			// An open connection cannot have its ConnectionString changed in ADO.NET, so it is
			// closed first and reopened at the end.
			if (bReConnect)
				sqlConnectionGameDB.Close();
			// Each piece ends with a semicolon so that they can simply be concatenated. The data
			// source value is quoted, the other values are not.
			string strTemp1 = "packet size = " + ClassConstData.DBPACKETSIZE + ";";
			string strTemp2 = "data source = \"" + strDBIP + "\";";
			string strTemp3 = "user id = " + strUserID + ";";
			string strTemp4 = "password = " + strUserPwd + ";";
			string strTemp5 = "initial catalog = " + strDBName + ";";
			string strTemp6 = "persist security info=False";

			// With server "host", user "u", password "p" and catalog "db", the result reads:
			// packet size = N;data source = "host";user id = u;password = p;initial catalog =
			// db;persist security info=False, where N is ClassConstData.DBPACKETSIZE.
			sqlConnectionGameDB.ConnectionString = strTemp1 + strTemp2 + strTemp3 + strTemp4 + strTemp5+strTemp6 ;
			// Reopens only when the connection was open before. A closed connection stays closed
			// and IsConnect is not changed.
			if (bReConnect)
				Connect();
		}
		/// <summary>
		///  디비 연결이 되어 있는지?
		/// </summary>	
		internal bool ISCONNECT
		{
			// Reflects the last Connect or DisConnect outcome, not the live connection state. A
			// connection dropped by the server still reports true here.
			get { return IsConnect; }
		}
		/// <summary>
		/// 데이터 베이스 연결 - ISCONNECT 얻어서 Open인지 체크
		/// </summary>	
		internal bool Connect()
		{
			// Close 였다면 Open 하라
			try
			{
				// Open on a connection that is already open throws, and the catch below then
				// closes it and reports false.
				sqlConnectionGameDB.Open();
				IsConnect = true;

				return (true);
			}
			catch
			{
				IsConnect = false;
				// Leaves the connection closed after a failed open, so a retry starts from a known
				// state.
				sqlConnectionGameDB.Close();
				return (false);
			}
		}
		/// <summary>
		/// 데이터 베이스 연결 해제
		/// </summary>	
		internal bool DisConnect()
		{
			try
			{
				// Closing an already closed connection does not throw, so this normally returns
				// true.
				sqlConnectionGameDB.Close();
				IsConnect = false;
				return (true);
			}
			catch
			{
				// IsConnect is cleared even on failure, so later code treats the link as down.
				IsConnect = false;
				return (false);
			}
		}
		/// <summary>
		/// 데이터 베이스 연결 확인
		/// </summary>	
		internal bool CanConnect()
		{
			// 이미 연결되어 있다
			if (sqlConnectionGameDB.State == ConnectionState.Open)
				return (true);
			// Probes reachability by opening and closing without touching IsConnect. An already
			// open connection returns before the try, so the finally below does not close it.
			try
			{
				sqlConnectionGameDB.Open();
				sqlConnectionGameDB.Close();

				return (true);
			}
			catch
			{
				return (false); 
			}
			finally
			{ 
				// Guarantees the probe leaves the connection closed on both the success path and
				// the failure path.
				sqlConnectionGameDB.Close();
			}
		}
		/// <summary>
		/// 유저 정보를 가지고 user_index_id 를 얻어낸다
		/// </summary>	
		internal bool SelectUserToIndexID(string strUser,int nCase,ref int nUserIndexID)
		{
			SqlDataReader sqlDataReader = null;// OBject Close에 사용.
			// Query 조건 창의 정보에 따라서 분기
			switch (nCase)
			{
				// nCase 1 looks the user up by USER_ID and 2 by USER_NICKNAME. Any other value
				// returns false and leaves nUserIndexID unchanged.
				case 1:
				{
					sqlCommandSelectUserIDToIndexID.Parameters[0].Value = strUser;
					//
					// Database I/O Return value
					//
					try
					{
						sqlDataReader = sqlCommandSelectUserIDToIndexID.ExecuteReader();
						// When no row matches, Read returns false and reading column 0 throws, so
						// the method returns false with nUserIndexID untouched. A null
						// USER_INDEX_ID fails the same way, because Convert.ToInt32 rejects
						// DBNull.
						sqlDataReader.Read(); // 읽는부분 첫행부터 DataReader 객체

						//
						// user_index_id Data
						//
						nUserIndexID = System.Convert.ToInt32(sqlDataReader[0]); 

						return (true);
					}
					catch
					{
						return (false);
					}
					finally
					{
						// Closing the reader frees the connection; a reader left open would block
						// every later command on it.
						if(sqlDataReader != null)
							sqlDataReader.Close();
					}
				}
				case 2:
				{
					// Same flow as case 1, but it matches the nickname column, which is bound as
					// varchar(20).
					sqlCommandSelectUserNickToIndexID.Parameters[0].Value = strUser;
					//
					// Database I/O Return value
					//
					try
					{
						sqlDataReader = sqlCommandSelectUserNickToIndexID.ExecuteReader();
						sqlDataReader.Read(); // 읽는부분 첫행부터 DataReader 객체

						//
						// user_index_id Data
						//
						nUserIndexID = System.Convert.ToInt32(sqlDataReader[0]);

						return (true);
					}
					catch
					{
						return (false);
					}
					finally
					{
						if(sqlDataReader != null)
							sqlDataReader.Close();
					}
				}
				// Unknown lookup modes fail without touching the database.
				default:
					return (false);
			}
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 데이터를 얻어온다
		/// </summary>	
		internal bool IndexIDToCharInfo(int nUserIndexID, ref ArrayList arList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;
			sqlCommandIndexIDToCharInfo.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				// Values are appended to the caller's list without clearing it first, so a reused
				// list keeps its earlier entries ahead of these.
				sqlDataReader = sqlCommandIndexIDToCharInfo.ExecuteReader();
				sqlDataReader.Read(); // 읽는부분 첫행부터 DataReader 객체
		
				// Appends 14 values in this order: index id, login id, nickname, sex, level,
				// battle, win, draw, lose, experience, admin level, GEM, MCASH, O2CASH.
				// InsertBanishUser reads positions 0 and 1. With no matching row the first Add
				// throws, so nothing is appended and false is returned.
				arList.Add(sqlDataReader["USER_INDEX_ID"]);
				arList.Add(sqlDataReader["USER_ID"]);
				arList.Add(sqlDataReader["USER_NICKNAME"]);
				arList.Add(sqlDataReader["SEX"]);
				arList.Add(sqlDataReader["LEVEL"]);
				arList.Add(sqlDataReader["BATTLE"]);
				arList.Add(sqlDataReader["WIN"]);
				arList.Add(sqlDataReader["DRAW"]);
				arList.Add(sqlDataReader["LOSE"]);
				arList.Add(sqlDataReader["EXPERIENCE"]);
				arList.Add(sqlDataReader["ADMINLEVEL"]);
				arList.Add(sqlDataReader["GEM"]);
				arList.Add(sqlDataReader["MCASH"]);
				arList.Add(sqlDataReader["O2CASH"]);

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 유저(user_index_id) 정보를 업데이트한다
		/// </summary>	
		/// 
		internal bool UpdateUserInformation(ref ArrayList arList)
		{
			bool bIsTure = false;

			// Expects its own 11-entry layout, different from IndexIDToCharInfo's: [0] index id,
			// [1] nickname, [2] experience, [3] admin level as bool, [4] battle, [5] win, [6]
			// draw, [7] lose, [8] GEM, [9] MCASH, [10] O2CASH. These unboxing casts run before the
			// try, so an element of another type throws to the caller instead of returning false.
			sqlCommandUpdateCharInfo.Parameters[7].Value = (int)arList[0];
			sqlCommandUpdateCharInfo.Parameters[0].Value = arList[1].ToString();
			sqlCommandUpdateCharInfo.Parameters[5].Value = (int)arList[2];
			sqlCommandUpdateCharInfo.Parameters[6].Value = (bool)arList[3];
			sqlCommandUpdateCharInfo.Parameters[1].Value = (int)arList[4];
			sqlCommandUpdateCharInfo.Parameters[2].Value = (int)arList[5];
			sqlCommandUpdateCharInfo.Parameters[3].Value = (int)arList[6];
			sqlCommandUpdateCharInfo.Parameters[4].Value = (int)arList[7];

			sqlCommandUpdateCharCash.Parameters[3].Value = (int)arList[0];
			sqlCommandUpdateCharCash.Parameters[0].Value = (int)arList[8];
			sqlCommandUpdateCharCash.Parameters[1].Value = (int)arList[9];
			sqlCommandUpdateCharCash.Parameters[2].Value = (int)arList[10];

			try
			{
				// The two updates run as separate statements. If the cash update throws, the info
				// update stays applied and false is still returned.
				sqlCommandUpdateCharInfo.ExecuteNonQuery();
				sqlCommandUpdateCharCash.ExecuteNonQuery();
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 Music 정보를 얻어온다
		/// </summary>	
		/// 
		internal bool SelectIndexIDToUserMusicIDTitle(int nUserIndexID,ref ArrayList arList)
		{
			bool bIsTure = false;
			string strList;
			SqlDataReader sqlDataReader = null;
			sqlCommandSelectUserMusicListIDTITLE.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommandSelectUserMusicListIDTITLE.ExecuteReader();
				// Each row becomes "ID\TITLE"; for example, ID 12 with title Song gives 12\Song.
				// With no rows the list is unchanged and true is still returned.
				while(sqlDataReader.Read())
				{
					// 한개의 행에 대한 헤더별 데이터 꺼내기.
					 strList = sqlDataReader["ID"].ToString() +"\\"+ sqlDataReader["TITLE"].ToString(); // 읽는부분 첫행부터 DataReader 객체
									
					arList.Add(strList);
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 전체 Music 정보를 얻어온다
		/// </summary>	
		/// 
		internal bool SelectAllMusicListIDTitle(ref ArrayList arList)
		{
			bool bIsTure = false;
			string strList;
			SqlDataReader sqlDataReader = null;

			//
			// Database I/O Return value
			//
			try
			{
				// Reads every song in ID order with the same "ID\TITLE" format, appended to
				// whatever the list already holds.
				sqlDataReader = sqlCommandSelectAllMusicListIDTITLE.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// 한개의 행에 대한 헤더별 데이터 꺼내기.
					strList = sqlDataReader["ID"].ToString() +"\\"+ sqlDataReader["TITLE"].ToString(); // 읽는부분 첫행부터 DataReader 객체
									
					arList.Add(strList);
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}

		// 수정사항  2006.04.10
		internal bool SelectAllMusicListList(ref System.Windows.Forms.ListView listView_GiftMusicList)
		{
			bool bIsTure = false;
			int i = 0;
			SqlDataReader sqlDataReader = null;

			//
			// Database I/O Return value
			//
			try
			{
				// Inserting at index i counting from 0 places the new rows, in ID order, ahead of
				// any items already in the list view.
				sqlDataReader = sqlCommandSelectAllMusicListIDTITLE.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// 한개의 행에 대한 헤더별 데이터 꺼내기.
					listView_GiftMusicList.Items.Insert(i,sqlDataReader["ID"].ToString());
					// Items[i] is the row just inserted, so TITLE becomes its second column.
					listView_GiftMusicList.Items[i].SubItems.Add(sqlDataReader["TITLE"].ToString());
					i++;
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 Music 정보 Insert
		/// </summary>	
		/// 
		internal bool InsertUserMusic(int nUserIndexID, ref ArrayList arList)
		{
			bool bIsTure = false;
	
			try
			{
				// One INSERT runs per music ID and the loop stops at the first failure, leaving
				// earlier rows committed. An empty list returns true without running any
				// statement. The (int) cast needs boxed int elements; anything else throws and
				// returns false.
				for( int i = 0; i < arList.Count; i++)
				{
					sqlCommandInsertUserMusic.Parameters[0].Value = nUserIndexID;
					sqlCommandInsertUserMusic.Parameters[1].Value = (int)arList[i];

					sqlCommandInsertUserMusic.ExecuteNonQuery();
				}

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			return (bIsTure);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 Music 정보 Delete
		/// </summary>	
		internal bool DelUserMusic(int nUserIndexID, ref ArrayList arList)
		{
			bool bIsTure = false;
            
			try
			{
				// Deletes row by row under the same rules as InsertUserMusic. An ID the user does
				// not own deletes nothing and is not treated as an error.
				for( int i = 0; i < arList.Count; i++)
				{
					sqlCommandDelUserMusic.Parameters[0].Value = nUserIndexID;
					sqlCommandDelUserMusic.Parameters[1].Value = (int)arList[i];
					sqlCommandDelUserMusic.ExecuteNonQuery();
				}

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			return (bIsTure);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 아이템을 가져온다
		/// </summary>	
		/// 
		internal bool SelectUserItem(int nUserIndexID,ref ArrayList arList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;
			sqlCommandSelectUserItem.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommandSelectUserItem.ExecuteReader();
				sqlDataReader.Read(); // 읽는부분 첫행부터 DataReader 객체
				
				// Appends the raw USER_INDEX_ID and then 16 strings "id\name" for EQUIP1..EQUIP16.
				// An equip id with no matching item row gives just the id followed by a backslash,
				// because the subquery's null turns into an empty string.
				arList.Add(sqlDataReader["USER_INDEX_ID"]);
				arList.Add(sqlDataReader["EQUIP1"].ToString() +"\\"+ sqlDataReader["NAME1"].ToString());
				arList.Add(sqlDataReader["EQUIP2"].ToString() +"\\"+ sqlDataReader["NAME2"].ToString());
				arList.Add(sqlDataReader["EQUIP3"].ToString() +"\\"+ sqlDataReader["NAME3"].ToString());
				arList.Add(sqlDataReader["EQUIP4"].ToString() +"\\"+ sqlDataReader["NAME4"].ToString());
				arList.Add(sqlDataReader["EQUIP5"].ToString() +"\\"+ sqlDataReader["NAME5"].ToString());
				arList.Add(sqlDataReader["EQUIP6"].ToString() +"\\"+ sqlDataReader["NAME6"].ToString());
				arList.Add(sqlDataReader["EQUIP7"].ToString() +"\\"+ sqlDataReader["NAME7"].ToString());
				arList.Add(sqlDataReader["EQUIP8"].ToString() +"\\"+ sqlDataReader["NAME8"].ToString());
				arList.Add(sqlDataReader["EQUIP9"].ToString() +"\\"+ sqlDataReader["NAME9"].ToString());
				arList.Add(sqlDataReader["EQUIP10"].ToString() +"\\"+ sqlDataReader["NAME10"].ToString());
				arList.Add(sqlDataReader["EQUIP11"].ToString() +"\\"+ sqlDataReader["NAME11"].ToString());
				arList.Add(sqlDataReader["EQUIP12"].ToString() +"\\"+ sqlDataReader["NAME12"].ToString());
				arList.Add(sqlDataReader["EQUIP13"].ToString() +"\\"+ sqlDataReader["NAME13"].ToString());
				arList.Add(sqlDataReader["EQUIP14"].ToString() +"\\"+ sqlDataReader["NAME14"].ToString());
				arList.Add(sqlDataReader["EQUIP15"].ToString() +"\\"+ sqlDataReader["NAME15"].ToString());
				arList.Add(sqlDataReader["EQUIP16"].ToString() +"\\"+ sqlDataReader["NAME16"].ToString());

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 장착 아이템 정보 update
		/// </summary>	
		/// 
		internal bool UpdateUserEquip(int nUserIndexID, ref ArrayList arList)
		{
			bool bIsTure = false;
            
			try
			{
				// arList[0..15] map to EQUIP1..EQUIP16. Convert.ToInt32 accepts numbers or numeric
				// strings, but not the "id\name" strings from SelectUserItem, which make the
				// method return false. The columns are smallint, so a value outside that range
				// fails at execution and also returns false.
				sqlCommandUpdateUserEquip.Parameters[0].Value = System.Convert.ToInt32(arList[0]);
				sqlCommandUpdateUserEquip.Parameters[1].Value = System.Convert.ToInt32(arList[1]);
				sqlCommandUpdateUserEquip.Parameters[2].Value = System.Convert.ToInt32(arList[2]);
				sqlCommandUpdateUserEquip.Parameters[3].Value = System.Convert.ToInt32(arList[3]);
				sqlCommandUpdateUserEquip.Parameters[4].Value = System.Convert.ToInt32(arList[4]);
				sqlCommandUpdateUserEquip.Parameters[5].Value = System.Convert.ToInt32(arList[5]);
				sqlCommandUpdateUserEquip.Parameters[6].Value = System.Convert.ToInt32(arList[6]);
				sqlCommandUpdateUserEquip.Parameters[7].Value = System.Convert.ToInt32(arList[7]);
				sqlCommandUpdateUserEquip.Parameters[8].Value = System.Convert.ToInt32(arList[8]);
				sqlCommandUpdateUserEquip.Parameters[9].Value = System.Convert.ToInt32(arList[9]);
				sqlCommandUpdateUserEquip.Parameters[10].Value = System.Convert.ToInt32(arList[10]);
				sqlCommandUpdateUserEquip.Parameters[11].Value = System.Convert.ToInt32(arList[11]);
				sqlCommandUpdateUserEquip.Parameters[12].Value = System.Convert.ToInt32(arList[12]);
				sqlCommandUpdateUserEquip.Parameters[13].Value = System.Convert.ToInt32(arList[13]);
				sqlCommandUpdateUserEquip.Parameters[14].Value = System.Convert.ToInt32(arList[14]);
				sqlCommandUpdateUserEquip.Parameters[15].Value = System.Convert.ToInt32(arList[15]);
				// The user index is bound last, matching @Param17 in the WHERE clause.
				sqlCommandUpdateUserEquip.Parameters[16].Value = nUserIndexID;

				sqlCommandUpdateUserEquip.ExecuteNonQuery();

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 보유 아이템 정보 update
		/// </summary>	
		/// 
		internal bool UpdateUserBag(int nUserIndexID, ref ArrayList arList)
		{
			bool bIsTure = false;
            
			sqlCommandDeleteBag.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				// All 30 bag slots are zeroed first and the second UPDATE then writes the new
				// values. If the second statement fails, the bags stay zeroed and false is
				// returned.
				sqlCommandDeleteBag.ExecuteNonQuery();

				// Expects at least 30 boxed ints at indexes 0..29 for BAG1..BAG30. The list built
				// by SelectUserBags has USER_INDEX_ID at index 0, so its bag values sit one
				// position further on.
				sqlCommandUpdateUserBag.Parameters[0].Value = (int)arList[0];
				sqlCommandUpdateUserBag.Parameters[1].Value = (int)arList[1];
				sqlCommandUpdateUserBag.Parameters[2].Value = (int)arList[2];
				sqlCommandUpdateUserBag.Parameters[3].Value = (int)arList[3];
				sqlCommandUpdateUserBag.Parameters[4].Value = (int)arList[4];
				sqlCommandUpdateUserBag.Parameters[5].Value = (int)arList[5];
				sqlCommandUpdateUserBag.Parameters[6].Value = (int)arList[6];
				sqlCommandUpdateUserBag.Parameters[7].Value = (int)arList[7];
				sqlCommandUpdateUserBag.Parameters[8].Value = (int)arList[8];
				sqlCommandUpdateUserBag.Parameters[9].Value = (int)arList[9];
				sqlCommandUpdateUserBag.Parameters[10].Value = (int)arList[10];
				sqlCommandUpdateUserBag.Parameters[11].Value = (int)arList[11];
				sqlCommandUpdateUserBag.Parameters[12].Value = (int)arList[12];
				sqlCommandUpdateUserBag.Parameters[13].Value = (int)arList[13];
				sqlCommandUpdateUserBag.Parameters[14].Value = (int)arList[14];
				sqlCommandUpdateUserBag.Parameters[15].Value = (int)arList[15];
				sqlCommandUpdateUserBag.Parameters[16].Value = (int)arList[16];
				sqlCommandUpdateUserBag.Parameters[17].Value = (int)arList[17];
				sqlCommandUpdateUserBag.Parameters[18].Value = (int)arList[18];
				sqlCommandUpdateUserBag.Parameters[19].Value = (int)arList[19];
				sqlCommandUpdateUserBag.Parameters[20].Value = (int)arList[20];
				sqlCommandUpdateUserBag.Parameters[21].Value = (int)arList[21];
				sqlCommandUpdateUserBag.Parameters[22].Value = (int)arList[22];
				sqlCommandUpdateUserBag.Parameters[23].Value = (int)arList[23];
				sqlCommandUpdateUserBag.Parameters[24].Value = (int)arList[24];
				sqlCommandUpdateUserBag.Parameters[25].Value = (int)arList[25];
				sqlCommandUpdateUserBag.Parameters[26].Value = (int)arList[26];
				sqlCommandUpdateUserBag.Parameters[27].Value = (int)arList[27];
				sqlCommandUpdateUserBag.Parameters[28].Value = (int)arList[28];
				sqlCommandUpdateUserBag.Parameters[29].Value = (int)arList[29];
				// The user index fills @Param31, the WHERE parameter that follows the 30 bag
				// values.
				sqlCommandUpdateUserBag.Parameters[30].Value = nUserIndexID;

				sqlCommandUpdateUserBag.ExecuteNonQuery();
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)가 사용할 수 있는 아이템 목록을 얻어온다
		/// </summary>	
		/// 
		internal bool SelectAllItem(ref ArrayList arList, int nUserIndexID)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			//
			// Database I/O Return value
			//
			try
			{
				// Returns items whose VAL equals the user's Sex or equals 2, ordered by KIND, VAL
				// and NAME. An unknown user matches only the VAL 2 rows, because the subquery
				// yields null.
				sqlCommandSelectItemList.Parameters[0].Value = nUserIndexID;
				sqlDataReader = sqlCommandSelectItemList.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// Each entry has the form "ID\NAME\KIND\VAL".
					arList.Add(sqlDataReader["ID"].ToString() +"\\"+ sqlDataReader["NAME"].ToString() +"\\"+ sqlDataReader["KIND"].ToString()+"\\"+ sqlDataReader["VAL"].ToString());
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 유저 보관함 정보 얻어오기
		/// </summary>	
		/// 
		internal bool SelectUserBags(int nUserIndexID,ref ArrayList arList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;
			sqlCommandSelectUserBagList.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommandSelectUserBagList.ExecuteReader();
				sqlDataReader.Read(); // 읽는부분 첫행부터 DataReader 객체
				
				// Appends 31 boxed values: USER_INDEX_ID followed by BAG1..BAG30. A missing user
				// row appends nothing and returns false.
				arList.Add(sqlDataReader["USER_INDEX_ID"]);
				arList.Add(sqlDataReader["BAG1"]);
				arList.Add(sqlDataReader["BAG2"]);
				arList.Add(sqlDataReader["BAG3"]);
				arList.Add(sqlDataReader["BAG4"]);
				arList.Add(sqlDataReader["BAG5"]);
				arList.Add(sqlDataReader["BAG6"]);
				arList.Add(sqlDataReader["BAG7"]);
				arList.Add(sqlDataReader["BAG8"]);
				arList.Add(sqlDataReader["BAG9"]);
				arList.Add(sqlDataReader["BAG10"]);
				arList.Add(sqlDataReader["BAG11"]);
				arList.Add(sqlDataReader["BAG12"]);
				arList.Add(sqlDataReader["BAG13"]);
				arList.Add(sqlDataReader["BAG14"]);
				arList.Add(sqlDataReader["BAG15"]);
				arList.Add(sqlDataReader["BAG16"]);
				arList.Add(sqlDataReader["BAG17"]);
				arList.Add(sqlDataReader["BAG18"]);
				arList.Add(sqlDataReader["BAG19"]);
				arList.Add(sqlDataReader["BAG20"]);
				arList.Add(sqlDataReader["BAG21"]);
				arList.Add(sqlDataReader["BAG22"]);
				arList.Add(sqlDataReader["BAG23"]);
				arList.Add(sqlDataReader["BAG24"]);
				arList.Add(sqlDataReader["BAG25"]);
				arList.Add(sqlDataReader["BAG26"]);
				arList.Add(sqlDataReader["BAG27"]);
				arList.Add(sqlDataReader["BAG28"]);
				arList.Add(sqlDataReader["BAG29"]);
				arList.Add(sqlDataReader["BAG30"]);

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 받은 쪽지를 얻어온다
		/// </summary>	
		/// 
		internal bool SelectReceiveMessage(int nUserIndexID, ref ArrayList arList)
		{
			string[] strTemp = new string[4];
			bool bIsTrue = false;
			SqlDataReader sqlDataReader = null;
			sqlCommandSelectUserReceiveMessage.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommandSelectUserReceiveMessage.ExecuteReader();
				// Reads every message addressed to this user and appends one entry per row.
				while(sqlDataReader.Read() == true)
				{
					strTemp[0] = sqlDataReader["WriteDate"].ToString();
					strTemp[1] = sqlDataReader["ReadDate"].ToString();
					strTemp[2] = sqlDataReader["Title"].ToString();
					strTemp[3] = sqlDataReader["Content"].ToString();

					if(IsNullString(ref strTemp[0]) == false)
						strTemp[0] = "NULL";
					if(IsNullString(ref strTemp[1]) == false)
						strTemp[1] = "NULL";
					if(IsNullString(ref strTemp[2]) == false)
						strTemp[2] = "NULL";
					if(IsNullString(ref strTemp[3]) == false)
						strTemp[3] = "NULL";

					// Each entry has the form
					// "SenderID\SenderNickName\WriteDate\ReadDate\Title\Content". A backslash
					// inside Title or Content adds extra fields for any caller that splits on it.
					arList.Add(sqlDataReader["SenderID"].ToString() +"\\"+ sqlDataReader["SenderNickName"].ToString()
						+"\\"+ strTemp[0] +"\\"+ strTemp[1] +"\\"+ strTemp[2] +"\\"+ strTemp[3]); // 읽는부분 첫행부터 DataReader 객체
				}
				bIsTrue = true;
			}
			catch
			{
				bIsTrue = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTrue);
		}
		/// <summary>
		/// 유저가입번호(user_index_id)에 대한 보낸 쪽지를 얻어온다
		/// </summary>	
		/// 
		internal bool SelectSendMessage(int nUserIndexID, ref ArrayList arList)
		{
			string[] strTemp = new string[4];
			bool bIsTrue = false;
			SqlDataReader sqlDataReader = null;
			sqlCommandSelectUserSendMessage.Parameters[0].Value = nUserIndexID;
			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommandSelectUserSendMessage.ExecuteReader();
                
				while(sqlDataReader.Read() == true)
				{
					strTemp[0] = sqlDataReader["WriteDate"].ToString();
					strTemp[1] = sqlDataReader["ReadDate"].ToString();
					strTemp[2] = sqlDataReader["Title"].ToString();
					strTemp[3] = sqlDataReader["Content"].ToString();

					if(IsNullString(ref strTemp[0]) == false)
						strTemp[0] = "NULL";
					if(IsNullString(ref strTemp[1]) == false)
						strTemp[1] = "NULL";
					if(IsNullString(ref strTemp[2]) == false)
						strTemp[2] = "NULL";
					if(IsNullString(ref strTemp[3]) == false)
						strTemp[3] = "NULL";

					// Same layout as SelectReceiveMessage, but led by the receiver's ID and
					// nickname, for messages this user sent.
					arList.Add(sqlDataReader["ReceiverID"].ToString() +"\\"+ sqlDataReader["ReceiverNickName"].ToString()
						+"\\"+ strTemp[0] +"\\"+ strTemp[1] +"\\"+ strTemp[2] +"\\"+ strTemp[3]); // 읽는부분 첫행부터 DataReader 객체
				}
				bIsTrue = true;
			}
			catch
			{
				bIsTrue = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTrue);
		}
		/// <summary>
		/// 관리자 정보 가져오기
		/// </summary>	
		/// 
		internal bool SelectAdminInfo(string strUserID, string strUserPwd,ref int nResult)
		{
			bool bIsTrue = false;
			// -1 is the failure value and is kept whenever the credentials do not match.
			nResult = -1;
			SqlDataReader sqlDataReader = null;

			// The parameters strUserID and strUserPwd hide the static connection fields of the
			// same names, so those settings are not touched here.
			sqlCommandSelectAdminCheck.Parameters[0].Value = strUserID;
			sqlCommandSelectAdminCheck.Parameters[1].Value = strUserPwd;

			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommandSelectAdminCheck.ExecuteReader();
				// With no matching row Read returns false, the column access throws, and the
				// result is -1 and false. The (int) unboxing requires ADMIN_LEVEL to come back as
				// an int.
				sqlDataReader.Read(); // 읽는부분 첫행부터 DataReader 객체

				//
				// user_index_id Data
				//
				string strUserIndex = sqlDataReader["USER_ID"].ToString(); 
				nResult = (int)sqlDataReader["ADMIN_LEVEL"]; 

				bIsTrue = true;
			}
			catch
			{
				nResult = -1;
				bIsTrue = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTrue);
		}
		/// <summary>
		/// 개인정보 추가
		/// </summary>	
		/// 
		internal SqlDataAdapter ADAPTERBANISHMENT
		{
			// Exposes the banishment adapter so callers can fill and update its table in the
			// DataSet.
			get { return sqlDataAdapterBanish; }
		}
		/// <summary>
		/// User Count 추가
		/// </summary>	
		/// 
		internal SqlDataAdapter ADAPTERUSERCOUNT
		{
			// Exposes the adapter over T_obrorel_count_today for callers that fill the DataSet.
			get { return sqlDataAdapterUserCount; }
		}
		/// <summary>
		/// Returns the same DataSet object as PATCHDATASET.
		/// </summary>
		internal DataSetGamaDB GAMEDATASET
		{
			get { return dataSetGamaDB1; }
		}


		internal bool DelBanishUser(string strUserID, ref int nUserCount)
		{
			bool bIsTure = false;

			try
			{
				sqlCommand_Deletebanish.Parameters[0].Value = strUserID;
				// nUserCount receives the number of rows deleted. It is 0 when the ID was not
				// banned, and the method still returns true.
				nUserCount = sqlCommand_Deletebanish.ExecuteNonQuery();

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 개인정보 추가
		/// </summary>	
		/// 
		internal bool InsertBanishUser(string strUserID)
		{
			bool bIsTure = false;
			int nUserIndexID = -1;
			ArrayList arCharList = new ArrayList();

			try
			{
				// Resolves the login ID to an index through the USER_ID lookup (case 1); an
				// unknown ID ends here with false.
				if(SelectUserToIndexID(strUserID,1,ref nUserIndexID) == false)
				{return (false);}
                
				// Guards against a lookup that reported success without assigning an index.
				if(nUserIndexID == -1)
				{
					return(false);
				}

				// Loads the character row so that the ban stores the index and the login ID
				// exactly as the database holds them.
				if(IndexIDToCharInfo(nUserIndexID,ref arCharList) == false)
				{return (false);}
				if(arCharList.Count == 0)
				{
					return(false);
				}

				// Ban_Date is today's local date at midnight, taken from DateTime.Now.Date.
				sqlCommand_InsertBanish.Parameters[0].Value = System.Convert.ToInt32(arCharList[0]);
				sqlCommand_InsertBanish.Parameters[1].Value = arCharList[1].ToString();
				sqlCommand_InsertBanish.Parameters[2].Value = System.DateTime.Now.Date;

				sqlCommand_InsertBanish.ExecuteNonQuery();
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 로그인 유저 삭제
		/// </summary>	
		/// 
		internal bool DelLogInUser(string strUserID, ref int nUserCount)
		{
			bool bIsTure = false;

			try
			{
				sqlCommandDeleteUserLogIn.Parameters[0].Value = strUserID;
				// The parameter is typed Variant, so the string is sent as given. nUserCount is
				// the number of login rows removed, and 0 is not an error.
				nUserCount = sqlCommandDeleteUserLogIn.ExecuteNonQuery();

				bIsTure = true;
			}
			catch(System.Exception e)
			{
				string strDbConnentErr = e.Message;
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// Removes every login row for one gateway address and port, both bound as Variant strings.
		/// nUserCount receives the number of rows removed.
		/// </summary>
		internal bool DelLogInPlanet(string strIP, string strPort, ref int nUserCount)
		{
			bool bIsTure = false;

			try
			{
				sqlCommandDeletePlanetLogIn.Parameters[0].Value = strIP;
				sqlCommandDeletePlanetLogIn.Parameters[1].Value = strPort;
				nUserCount = sqlCommandDeletePlanetLogIn.ExecuteNonQuery();

				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// 로그인 테이블 초기화
		/// </summary>	
		/// 
		internal bool DelLogInAllUser(ref int nUserCount)
		{
			bool bIsTure = false;
			try
			{
				// Empties the login table and reports the number of rows removed through
				// nUserCount.
				nUserCount = sqlCommandDeleteAllLogIn.ExecuteNonQuery();
			
				bIsTure = true;
				
			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		/// <summary>
		/// Null StringUtil
		/// </summary>	
		/// 
		private bool IsNullString(ref string strData)
		{
			// Returns false only for a null reference; any other string, empty or not, gives true.
			if(strData == null)
				return false;
			return true;
		}
		/// <summary>
		/// 연결자 ADO.NET 관련
		/// </summary>	
		/// 
		internal SqlDataAdapter ADAPTERMUSICDATA
		{
			// Exposes the music adapter, whose SELECT fills T_obrorel_music_data with a COMPANY
			// column taken from the company join.
			get { return sqlDataAdapterMusicdata; }
		}
		/// <summary>
		/// Exposes the set-item adapter over T_obrorel_SetItem_Info, mapped as ID, NAME, DCRate and
		/// SEX.
		/// </summary>
		internal SqlDataAdapter ADAPTERSETITEMDATA
		{
			get { return sqlDataAdapter_SetItemInfo; }
		}
		internal SqlCommand SQLCOMMAND_SETITEMDATA
		{
			get { return sqlCommand_SelectSetItemData; }
		}
		internal SqlCommand SQLCOMMAND_SETITEMNAME
		{
			get { return sqlCommand_SelectSetItemName; }
		}
		/// <summary>
		/// Exposes the company adapter over T_obrorel_company_music_item, with COMPANY_ID mapped as
		/// ID.
		/// </summary>
		internal SqlDataAdapter ADAPTERCOMPANYDATA
		{
			get { return sqlDataAdapter_CompanyData; }
		}
		internal SqlDataAdapter ADAPTERITEMDATA
		{
			get { return sqlDataAdapterItemData; }
		}
		/// <summary>
		/// The patch methods look up existing rows through this property.
		/// </summary>
		internal DataSetGamaDB PATCHDATASET
		{
			get { return dataSetGamaDB1; }
		}
		/// <summary>
		/// 연결자 ADO.NET 관련
		/// </summary>	
		
		//	MusicData Patch
		public void MusicDBInsert(ref int dwTotal, ref ClassMusicData[] CMusicFileData)
		{
			int nResult = 0;
			int nEqualResult = 0;

			string strTitle = "----------------------\n";
			string strList = "----------------------\n";

			bool bIsTure;
			// For each of the dwTotal entries: an ID already in the music table gets its GEM and
			// MCASH updated if they differ, and an ID not found there is inserted.
			for(int dw=0;dw<dwTotal;dw++)
			{
				bIsTure = true;

				try
				{
					// The music table must already be loaded into the DataSet. A missing table
					// makes the indexer return null, the foreach throws, and the catch below ends
					// the run.
					foreach(DataRow dataRow in PATCHDATASET.Tables["T_obrorel_music_data"].Rows)
					{
						if(dataRow["ID"].ToString() == CMusicFileData[dw].dwMusicID.ToString())
						{
							bIsTure = false;

							// The prices are compared as strings. For example, a stored GEM 0 and
							// MCASH 100 against file values 0 and 100 leaves the row alone and
							// counts it nowhere, while file values 0 and 200 run the update.
							if((dataRow["GEM"].ToString() == CMusicFileData[dw].dwGem.ToString()) && (dataRow["MCASH"].ToString() == CMusicFileData[dw].dwPrice.ToString()))
								break;

							sqlCommand_MusicUpdate.Parameters[0].Value = CMusicFileData[dw].dwGem;
							sqlCommand_MusicUpdate.Parameters[1].Value = CMusicFileData[dw].dwPrice;
							sqlCommand_MusicUpdate.Parameters[2].Value = CMusicFileData[dw].dwMusicID;
							sqlCommand_MusicUpdate.ExecuteNonQuery();

							// Counts updated songs and lists "id title" lines for the summary
							// message.
							nEqualResult+=1;
							strTitle = strTitle.ToString() + CMusicFileData[dw].dwMusicID.ToString() + " " + CMusicFileData[dw].szTitle.ToString() + "\n";
							break;
						}
					}
				}
				catch(Exception e)
				{
					// An error while scanning or updating shows the message and ends the whole run
					// before the summary. Entries already written stay in the database.
					MessageBox.Show(e.Message);
					return;
				}
                
				// Only IDs not found in the table reach the insert.
				if(bIsTure == true)
				{
					// Insert
					try
					{
						byte[] data;
						sqlCommand_musicInsert.Parameters[0].Value = CMusicFileData[dw].dwMusicID;
						// Each text field is turned into bytes with the system default encoding
						// and decoded again with the code page from SetLanguageEncoding, which
						// runs again for every field and gives the same result each time.
						data = System.Text.Encoding.Default.GetBytes(CMusicFileData[dw].szTitle.ToString());
						sqlCommand_musicInsert.Parameters[1].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CMusicFileData[dw].szArtist.ToString());
						sqlCommand_musicInsert.Parameters[2].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CMusicFileData[dw].szEditor.ToString());
						sqlCommand_musicInsert.Parameters[3].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CMusicFileData[dw].szReserve.ToString());
						sqlCommand_musicInsert.Parameters[4].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);//	장르명 : Realtime Trance~Hip Hop
						data = System.Text.Encoding.Default.GetBytes(CMusicFileData[dw].szFileExt.ToString());
						sqlCommand_musicInsert.Parameters[5].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						sqlCommand_musicInsert.Parameters[6].Value = CMusicFileData[dw].wGenre;
						sqlCommand_musicInsert.Parameters[7].Value = CMusicFileData[dw].wPlayLevel[0];
						sqlCommand_musicInsert.Parameters[8].Value = CMusicFileData[dw].wPlayLevel[1];
						sqlCommand_musicInsert.Parameters[9].Value = CMusicFileData[dw].wPlayLevel[2];
						sqlCommand_musicInsert.Parameters[10].Value = CMusicFileData[dw].dwNoteNum[0];
						sqlCommand_musicInsert.Parameters[11].Value = CMusicFileData[dw].dwNoteNum[1];
						sqlCommand_musicInsert.Parameters[12].Value = CMusicFileData[dw].dwNoteNum[2];
						sqlCommand_musicInsert.Parameters[13].Value = CMusicFileData[dw].dwRNoteNum[0];
						sqlCommand_musicInsert.Parameters[14].Value = CMusicFileData[dw].dwRNoteNum[1];
						sqlCommand_musicInsert.Parameters[15].Value = CMusicFileData[dw].dwRNoteNum[2];
						sqlCommand_musicInsert.Parameters[16].Value = CMusicFileData[dw].dwCellNum[0];
						sqlCommand_musicInsert.Parameters[17].Value = CMusicFileData[dw].dwCellNum[1];
						sqlCommand_musicInsert.Parameters[18].Value = CMusicFileData[dw].dwCellNum[2];
						sqlCommand_musicInsert.Parameters[19].Value = CMusicFileData[dw].dwNCellNum[0];
						sqlCommand_musicInsert.Parameters[20].Value = CMusicFileData[dw].dwNCellNum[1];
						sqlCommand_musicInsert.Parameters[21].Value = CMusicFileData[dw].dwNCellNum[2];
						sqlCommand_musicInsert.Parameters[22].Value = CMusicFileData[dw].fBPM;
						sqlCommand_musicInsert.Parameters[23].Value = CMusicFileData[dw].dwGem;
						sqlCommand_musicInsert.Parameters[24].Value = CMusicFileData[dw].dwPrice;
						// Inserted songs always get O2CASH 0 and COMPANY_ID 12; MusicCompanyIDEdit
						// can change the company afterwards.
						sqlCommand_musicInsert.Parameters[25].Value = 0;
						sqlCommand_musicInsert.Parameters[26].Value = 12;
						sqlCommand_musicInsert.Parameters[27].Value = CMusicFileData[dw].dwPlayTime[0];
						sqlCommand_musicInsert.Parameters[28].Value = CMusicFileData[dw].dwPlayTime[1];
						sqlCommand_musicInsert.Parameters[29].Value = CMusicFileData[dw].dwPlayTime[2];
						data = System.Text.Encoding.Default.GetBytes(CMusicFileData[dw].fVersion.ToString());
						sqlCommand_musicInsert.Parameters[30].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
                        
						sqlCommand_musicInsert.ExecuteNonQuery();
														
						nResult+=1;
						strList = strList.ToString() + CMusicFileData[dw].dwMusicID.ToString() + " " + CMusicFileData[dw].szTitle.ToString() + "\n";
					}
					catch
					{
						// An insert failure reports only this music ID and moves on to the next
						// entry.
						MessageBox.Show( "MusicID : " + CMusicFileData[dw].dwMusicID.ToString() + " Data Insert Error!!");
					}
				}
			}
			// The summary lists how many songs were inserted and updated, with their IDs and
			// titles.
			MessageBox.Show( "DB Insert (" + nResult.ToString() + ")\n" + strList.ToString() + 
							"\nGem OR Cash Update (" + nEqualResult.ToString() + ")\n" + strTitle.ToString());
		}
		public void MusicCompanyIDEdit(string CmpanyID, string MusicID)
		{
			int nResult = 0;
				
			try
			{
				// Both IDs arrive as strings. A non-numeric value throws FormatException, which
				// the catch turns into the error message.
				sqlCommand_CompanyIDUpdate.Parameters[0].Value = System.Convert.ToInt32(CmpanyID);
				sqlCommand_CompanyIDUpdate.Parameters[1].Value = System.Convert.ToInt32(MusicID);
				sqlCommand_CompanyIDUpdate.ExecuteNonQuery();
						
				nResult++;
			}
			catch
			{
				MessageBox.Show( "Music Data Edit Error!!");
			}
			// The success message appears whenever the update ran without an exception, even if no
			// song has that ID.
			if(nResult > 0)
			{
				MessageBox.Show( " Music ID : " + MusicID.ToString() + " Edit Success.");
			}
		}
		//
		// Item 정보 업그레이드
		//
		public void ItemDBInsert(ref int dwTotal, ref ClassItemData[] CItemFileData)
		{
			int nResult = 0;
			bool bIsTure;
			byte[] data;
			
			// dw runs from 0 to dwTotal-2. With dwTotal 5, entries 0 to 3 are examined and entry 4
			// is not.
			for(int dw=0;dw<(dwTotal-1);dw++)
			{
				bIsTure = true;
				
				// Existence is checked by ID only, and existing items are never updated. This loop
				// is outside any try, so a missing table throws to the caller.
				foreach(DataRow dataRow in PATCHDATASET.Tables["T_obrorel_item_data"].Rows)
				{
					if(dataRow["ID"].ToString() == CItemFileData[dw].Item_ID.ToString())
					{
						bIsTure = false;
							
						break;
					}
				}
				// Insert
				if(bIsTure == true)
				{
					try
					{
						// Numeric fields are also turned into strings and passed through the code
						// page round-trip; SqlClient then has to convert them for the int
						// parameters.
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Item_ID.ToString());
						sqlCommand_ItemDataInsert.Parameters[0].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Item_Name.ToString());
						sqlCommand_ItemDataInsert.Parameters[1].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Kind.ToString());
						sqlCommand_ItemDataInsert.Parameters[2].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Planet.ToString());
						sqlCommand_ItemDataInsert.Parameters[3].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Value.ToString());
						sqlCommand_ItemDataInsert.Parameters[4].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Attrib_Effect.ToString());
						sqlCommand_ItemDataInsert.Parameters[5].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Attrib_Justice.ToString());
						sqlCommand_ItemDataInsert.Parameters[6].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Attrib_Life.ToString());
						sqlCommand_ItemDataInsert.Parameters[7].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Price_Kind.ToString());
						sqlCommand_ItemDataInsert.Parameters[8].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Price_Gem.ToString());
						sqlCommand_ItemDataInsert.Parameters[9].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Price_Won.ToString());
						sqlCommand_ItemDataInsert.Parameters[10].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						// Items inserted here always get O2CASH 0 and COMPANY_ID 12.
						sqlCommand_ItemDataInsert.Parameters[11].Value = 0;
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Pos.ToString());
						sqlCommand_ItemDataInsert.Parameters[12].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						sqlCommand_ItemDataInsert.Parameters[13].Value = 12;
						data = System.Text.Encoding.Default.GetBytes(CItemFileData[dw].Item_Desc.ToString());
						sqlCommand_ItemDataInsert.Parameters[14].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
				
						sqlCommand_ItemDataInsert.ExecuteNonQuery();
														
						nResult+=1;
					}
					catch
					{
						// A failed insert reports its item ID and the loop continues with the next
						// entry.
						MessageBox.Show( "Item ID : " + CItemFileData[dw].Item_ID.ToString() + " Data Insert Error!!");
					}
				}
			}
			if( nResult > 0)
			{
				// Shows a count only when at least one item was inserted, so a run with no new
				// items stays silent.
				MessageBox.Show( "DB Insert : " + nResult.ToString());
			}
		}
		//
		// SetItem 정보 DB 업그레이드
		//
		public void SetItemDBInsert(ref int dwTotal, ref ClassSetItemData[] CSetItemFileData)
		{
			int nResult = 0;

			int nSetDataResult = 0;

			bool bIsTure;
            
			byte[] data;
			// Uses the same bound as ItemDBInsert, so the last entry of the array is not examined.
			for(int dw=0;dw<(dwTotal-1);dw++)
			{
				bIsTure = true;
				// A set whose ID already appears in T_obrorel_SetItem_Info is skipped entirely,
				// parts included.
				foreach(DataRow dataRow in PATCHDATASET.Tables["T_obrorel_SetItem_Info"].Rows)
				{
					if(dataRow["ID"].ToString() == CSetItemFileData[dw].setItem_ID.ToString())
					{
						bIsTure = false;
						break;
					}
				}

				if(bIsTure == true)
				{
					try
					{
						// The info parameters are filled here, but that row is inserted only after
						// every part row has succeeded.
						sqlCommand_SetItemInfoInsert.Parameters[0].Value = CSetItemFileData[dw].setItem_ID;
						data = System.Text.Encoding.Default.GetBytes(CSetItemFileData[dw].set_name.ToString());
						sqlCommand_SetItemInfoInsert.Parameters[1].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);
						sqlCommand_SetItemInfoInsert.Parameters[2].Value = CSetItemFileData[dw].fDisCountRate;
						data = System.Text.Encoding.Default.GetBytes(CSetItemFileData[dw].sex.ToString());
						sqlCommand_SetItemInfoInsert.Parameters[3].Value = System.Text.Encoding.GetEncoding(SetLanguageEncoding()).GetString(data);

						// One T_obrorel_SetItem_Data row is written per element, up to
						// bElementCount. If one fails, the part rows already written remain, and
						// no info row is inserted for that set.
						for(int setCnt=0;setCnt<CSetItemFileData[dw].bElementCount;setCnt++)
						{
							sqlCommand_SetItemDataInsert.Parameters[0].Value = CSetItemFileData[dw].setItem_ID; // 세트ID
							// The item type is bound as the character '1' into the varchar(1)
							// parameter.
							sqlCommand_SetItemDataInsert.Parameters[1].Value = '1'; // 일반아이템 타입
							sqlCommand_SetItemDataInsert.Parameters[2].Value = CSetItemFileData[dw].itemIDArray[setCnt]; // 부품ID
							// bIsGemPrice 0 puts the discounted price into MCash, and 1 puts it
							// into Gem. Any other value leaves both parameters as the previous
							// part insert set them.
							if(CSetItemFileData[dw].bIsGemPrice == 0)
							{
								sqlCommand_SetItemDataInsert.Parameters[3].Value = 0; // 아이템Gem Price
								sqlCommand_SetItemDataInsert.Parameters[4].Value = CSetItemFileData[dw].itemDCPrice[setCnt]; // 아이템MCash Price
							}
							else if(CSetItemFileData[dw].bIsGemPrice == 1)
							{
								sqlCommand_SetItemDataInsert.Parameters[3].Value = CSetItemFileData[dw].itemDCPrice[setCnt]; // 아이템Gem Price
								sqlCommand_SetItemDataInsert.Parameters[4].Value = 0; // 아이템MCash Price
							}
							sqlCommand_SetItemDataInsert.ExecuteNonQuery();
							nSetDataResult++;
						}

						// The info row goes in last, with ValidFlag '0' and a default RegDate
						// taken from the INSERT text.
						sqlCommand_SetItemInfoInsert.ExecuteNonQuery();
					       
						nResult++;
					}
					catch
					{
						MessageBox.Show( "SetItem ID : " + CSetItemFileData[dw].setItem_ID.ToString() + " Data Insert Error!!");
					}
				}
			}
			if( nResult > 0)
			{
				// Reports the number of sets and the number of part rows inserted, shown only when
				// at least one set was added.
				MessageBox.Show( "SetItemInfo DB Insert : " + nResult.ToString() + "SetItemData DB Insert : " + nSetDataResult.ToString());
			}
		}
				
		public void InsertAttribute(int strUserindexid, string selectitem)
		{
			int strSelectitem = 0;

			// This conversion runs outside the try, so a non-numeric selection throws to the
			// caller instead of showing the message.
			strSelectitem = System.Convert.ToInt32(selectitem);

			try
			{
				sqlCommand_InsertAttribute.Parameters[0].Value = strUserindexid;
				sqlCommand_InsertAttribute.Parameters[1].Value = strSelectitem;


				// Runs the stored procedure named in CommandText with the user index and the
				// selected item.
				sqlCommand_InsertAttribute.ExecuteNonQuery();
				
			}
			catch
			{
				MessageBox.Show( "Attribute Item : " + selectitem.ToString() + " Data Insert Error!!");
			}

		}
		public void InsertGiftItem(int userIndexID, int itemid)
		{
			try
			{
				sqlCommand_InsertGiftItem.Parameters[0].Value = userIndexID;
				sqlCommand_InsertGiftItem.Parameters[1].Value = itemid;
				// The sender index is a fixed value and the nickname comes from
				// SetLanguageEncoding. SendDate is set by the server through GETDATE().
				sqlCommand_InsertGiftItem.Parameters[2].Value = 1194768;  // SenderIndex
				sqlCommand_InsertGiftItem.Parameters[3].Value = GIFTSENDERNIC;
				
				sqlCommand_InsertGiftItem.ExecuteNonQuery();
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				MessageBox.Show( "Gift User : " + userIndexID.ToString() + "\n Gift Item : " + itemid.ToString() + " Gift Error!!");
			}
		}
		public void InsertGiftMusic(int userIndexID, int musicid)
		{
			try
			{
				sqlCommand_InsertGiftMusic.Parameters[0].Value = userIndexID;
				sqlCommand_InsertGiftMusic.Parameters[1].Value = musicid;
				// Same fixed sender index and nickname as InsertGiftItem, here for a gifted song.
				sqlCommand_InsertGiftMusic.Parameters[2].Value = 1194768;  // SenderIndex
				sqlCommand_InsertGiftMusic.Parameters[3].Value = GIFTSENDERNIC;
				
				sqlCommand_InsertGiftMusic.ExecuteNonQuery();
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				MessageBox.Show( "Gift User : " + userIndexID.ToString() + "\n Gift Item : " + musicid.ToString() + " Gift Error!!");
			}
		}

		/// <summary>
		/// 아이템 Attribute
		/// </summary>	
		internal bool SelectItemAttributeList(ref ArrayList arAttributeList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommand_SelectItemattributeList.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// Each entry has the form "ITEM_INDEX_ID\ITEM_NAME\ITEM_USE_COUNT".
					arAttributeList.Add(sqlDataReader["ITEM_INDEX_ID"].ToString() +"\\"+ sqlDataReader["ITEM_NAME"].ToString() +"\\"+ sqlDataReader["ITEM_USE_COUNT"].ToString());
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}

		public bool SelectGiftItem(int IndexID, ref ArrayList arGiftItemList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			try
			{
				sqlCommand_SelectGiftItemList.Parameters[0].Value = IndexID;
				sqlDataReader = sqlCommand_SelectGiftItemList.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// Each entry has the form "ItemID\SenderNickName\SendDate". The date text
					// follows the current culture's ToString format.
					arGiftItemList.Add(sqlDataReader["ItemID"].ToString() +"\\"+ sqlDataReader["SenderNickName"].ToString() +"\\"+ sqlDataReader["SendDate"].ToString());
				}
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}

			return (bIsTure);
		}
		public bool SelectGiftMusic(int IndexID, ref ArrayList arGiftMusicList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			try
			{
				sqlCommand_SelectGiftMusicList.Parameters[0].Value = IndexID;
				sqlDataReader = sqlCommand_SelectGiftMusicList.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// Same layout as SelectGiftItem, but led by Music_ID.
					arGiftMusicList.Add(sqlDataReader["Music_ID"].ToString() +"\\"+ sqlDataReader["SenderNickName"].ToString() +"\\"+ sqlDataReader["SendDate"].ToString());
				}
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}

			return (bIsTure);
		}

		//  총 회원수를 가져온다.	/////////   AdminTool에서 사용됨.
		public bool SelectMemberCount(ref string strMemberCount)
		{
			bool bIsTure = false;
            
			try
			{
				// ExecuteScalar returns the single COUNT value, which is converted to a string for
				// display.
				strMemberCount = System.Convert.ToString(sqlCommand_MemberCount.ExecuteScalar());
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			return (bIsTure);
		}

		public bool UserLoginCountToday()
		{

			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommand_DeleteLogin.ExecuteReader();
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			finally
			{
				// Closing any reader here keeps the shared connection free for the next command.
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
            
			return (bIsTure);
		}

		public bool LoginUserCount(ref string strLoginUserCount)
		{
			bool bIsTure = false;

			try
			{
				// Counts the rows currently in the tempdb login table.
				strLoginUserCount = System.Convert.ToString(sqlCommand_UserLoginCount.ExecuteScalar());
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}

			return (bIsTure);
		}

		public bool UserLoginDeleteAll()
		{
			bool bIsTure = false;
			int nResult = 0;
			//
			// Database I/O Return value
			//
			try
			{
				// Returns true only when rows were removed, so an already empty table gives false
				// without a message.
				nResult = sqlCommand_DeleteLogin.ExecuteNonQuery();
				
				if(nResult > 0)
				{
					// 삭제되었을 경우
					bIsTure = true;
				}
				else
				{
					// 삭제자료가 없을 때
					bIsTure = false;
				}
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
            
			return (bIsTure);
		}
		public bool UserIDLoginDelete(string strUserID)
		{
			bool bIsTure = false;
			int nResult = 0;

			try
			{
				// Returns true only when at least one login row with this USER_ID was removed.
				sqlCommand_DeleteUserIDLogin.Parameters[0].Value = strUserID.ToString();
				nResult = sqlCommand_DeleteUserIDLogin.ExecuteNonQuery();

				if(nResult > 0)
				{
					// 삭제되었을 경우
					bIsTure = true;
				}
				else
				{
					// 삭제자료가 없을 때
					bIsTure = false;
				}


			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
            
			return (bIsTure);
		}

		public bool SelectVersion(ref string strGame, ref string strPatch, ref string strLaunch, ref string strMusic)
		{
			bool bIsTure = false;
            
			SqlDataReader sqlDataReader = null;

			//
			// Database I/O Return value
			//
			try
			{
				sqlDataReader = sqlCommand_SelectVersion.ExecuteReader();
				// With several rows, the last row read wins. With no rows, the four ref strings
				// are left as passed in and true is still returned.
				while(sqlDataReader.Read())
				{
					// 한개의 행에 대한 헤더별 데이터 꺼내기.
					strGame = sqlDataReader["VER_GAME"].ToString();
					strPatch = sqlDataReader["VER_PATCH"].ToString();
					strLaunch = sqlDataReader["VER_LAUNCH"].ToString();
					strMusic = sqlDataReader["VER_MUSIC"].ToString();
				}
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			if(sqlDataReader != null)
				sqlDataReader.Close();
			return (bIsTure);
		}

		public bool UpdateVersion(string strGame, string strPatch, string strLaunch, string strMusic)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			sqlCommand_UpdateVersion.Parameters[0].Value = strGame;
			sqlCommand_UpdateVersion.Parameters[1].Value = strPatch;
			sqlCommand_UpdateVersion.Parameters[2].Value = strLaunch;
			sqlCommand_UpdateVersion.Parameters[3].Value = strMusic;

			try
			{
				// The UPDATE has no WHERE clause, so every row in T_obrorel_version is set to
				// these four values.
				sqlDataReader = sqlCommand_UpdateVersion.ExecuteReader();
				bIsTure = true;

			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			finally
			{
				if(sqlDataReader != null)
					sqlDataReader.Close();
			}
			return (bIsTure);
		}

		public bool TodayUserCount(ref string strTodayUserCount, ref string strDate)
		{
			bool bIsTure = false;
            
			SqlDataReader sqlDataReader = null;
			//
			// Database I/O Return value
			//
			try
			{
				// TOP 1 ordered by Date descending returns only the newest count row. With no
				// rows, the ref strings are unchanged and true is returned.
				sqlDataReader = sqlCommand_todayUserCount.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// 한개의 행에 대한 헤더별 데이터 꺼내기.
					strTodayUserCount = sqlDataReader["today_user_count"].ToString();
					strDate = sqlDataReader["Date"].ToString();
				}
				bIsTure = true;
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}
			if(sqlDataReader != null)
				sqlDataReader.Close();
			return (bIsTure);
		}

		public bool SelectPermitIP(string strPermitIP)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;
			string strPIP = "";
			try
			{
				// ToString throws on a null argument, and the catch then shows the error and
				// returns false.
				sqlCommand_SelectPermitIP.Parameters[0].Value = strPermitIP.ToString();
            
				sqlDataReader = sqlCommand_SelectPermitIP.ExecuteReader();
				while(sqlDataReader.Read())
				{
					// 한개의 행에 대한 헤더별 데이터 꺼내기.
					strPIP = sqlDataReader["Permit_IP"].ToString();
				}
				
				// Returns true only when a row came back with a non-empty Permit_IP. The match is
				// an exact string comparison done by the server.
				if(strPIP != "")
				{
					bIsTure = true;
				}
				else
				{
					bIsTure = false;
				}
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.Message);
				bIsTure = false;
			}

			if(sqlDataReader != null)
				sqlDataReader.Close();

			return (bIsTure);
		}

		public bool DeletePermitIP(string strPermitIP)
		{
			bool bIsTure = false;
			int nResult = 0;

			try
			{
				sqlCommand_DeletePermitIP.Parameters[0].Value = strPermitIP.ToString();
				nResult = sqlCommand_DeletePermitIP.ExecuteNonQuery();

				// One or more rows removed counts as success. Zero rows shows a message and
				// returns false. Exceptions return false silently.
				if(nResult > 0)
				{
					// 삭제되었을 경우
					bIsTure = true;
				}
				else if(nResult == 0)
				{
					// 삭제자료가 없을 때
					bIsTure = false;
					MessageBox.Show("Find not IP address");
				}

			}
			catch
			{
				bIsTure = false;
			}

			return (bIsTure);
		}

		public bool InsertPermitIP(string strPermitIP)
		{
			bool bIsTure = false;

			try
			{
				sqlCommand_InsertPermitIP.Parameters[0].Value = strPermitIP.ToString();

				// Whether a duplicate address is rejected depends on the table's constraints. Any
				// error returns false without a message.
				sqlCommand_InsertPermitIP.ExecuteNonQuery();
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}

			return (bIsTure);
		}

		public bool SelectPermitIPListAll(ref ArrayList arPermitAllList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;
			
			try
			{
				sqlDataReader = sqlCommand_SelectPermitIPList.ExecuteReader();

				// Each entry has the form "INDEX_ID\Permit_IP", kept as text for display in a
				// grid.
				while(sqlDataReader.Read())
				{
					//	DataGrid에 출력 할 때는 ToString으로 문자열형식이 되게 해주어여 한다.
					arPermitAllList.Add(sqlDataReader["INDEX_ID"].ToString() +"\\"+sqlDataReader["Permit_IP"].ToString());
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			if(sqlDataReader != null)
				sqlDataReader.Close();

			return (bIsTure);
		}

		public bool SelectIPCountry(string strCountry, ref ArrayList arIPRangeList)
		{
			bool bIsTure = false;
			SqlDataReader sqlDataReader = null;

			try
			{

                sqlDataReader = sqlCommand_SelectIPCountryAll_TICT.ExecuteReader();

				// Each entry holds SEQ, the eight range numbers and CountryCode, joined by
				// backslashes and ending with one more backslash, so a split yields an extra
				// trailing field.
				while(sqlDataReader.Read())
				{
					//	DataGrid에 출력 할 때는 ToString으로 문자열형식이 되게 해주어여 한다.
					arIPRangeList.Add(sqlDataReader["SEQ"].ToString() +"\\"+sqlDataReader["CLASS_A_1"].ToString() +"\\"+sqlDataReader["CLASS_B_1"].ToString() 
						+"\\"+sqlDataReader["CLASS_C_1"].ToString() +"\\"+sqlDataReader["CLASS_D_1"].ToString()
						+"\\"+sqlDataReader["CLASS_A_2"].ToString() +"\\"+sqlDataReader["CLASS_B_2"].ToString() 
						+"\\"+sqlDataReader["CLASS_C_2"].ToString() +"\\"+sqlDataReader["CLASS_D_2"].ToString()
						+"\\"+sqlDataReader["CountryCode"].ToString() +"\\");
				}
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}
			if(sqlDataReader != null)
				sqlDataReader.Close();

			return (bIsTure);
		}

		public bool DeleteInterceptIP(string CLASS_A_1, string CLASS_B_1, string CLASS_C_1, string CLASS_D_1,
			string CLASS_A_2, string CLASS_B_2, string CLASS_C_2, string CLASS_D_2)
		{
			bool bIsTure = false;
			int nResult = 0;

			try
			{
				// The eight strings must be numeric. A bad one throws FormatException, which
				// returns false without a message.
				sqlCommand_DeleteIPRange_TICT.Parameters[0].Value = System.Convert.ToInt32(CLASS_A_1);
				sqlCommand_DeleteIPRange_TICT.Parameters[1].Value = System.Convert.ToInt32(CLASS_B_1);
				sqlCommand_DeleteIPRange_TICT.Parameters[2].Value = System.Convert.ToInt32(CLASS_C_1);
				sqlCommand_DeleteIPRange_TICT.Parameters[3].Value = System.Convert.ToInt32(CLASS_D_1);
				sqlCommand_DeleteIPRange_TICT.Parameters[4].Value = System.Convert.ToInt32(CLASS_A_2);
				sqlCommand_DeleteIPRange_TICT.Parameters[5].Value = System.Convert.ToInt32(CLASS_B_2);
				sqlCommand_DeleteIPRange_TICT.Parameters[6].Value = System.Convert.ToInt32(CLASS_C_2);
				sqlCommand_DeleteIPRange_TICT.Parameters[7].Value = System.Convert.ToInt32(CLASS_D_2);
				nResult = sqlCommand_DeleteIPRange_TICT.ExecuteNonQuery();

				// Only a row whose eight range numbers all match exactly is deleted. Zero rows
				// shows a message and returns false.
				if(nResult > 0)
				{
					// 삭제되었을 경우
					bIsTure = true;
				}
				else if(nResult == 0)
				{
					// 삭제자료가 없을 때
					bIsTure = false;
					MessageBox.Show("Find not IP range");
				}

			}
			catch
			{
				bIsTure = false;
			}
            
			return (bIsTure);
		}

		public bool InsertInterceptIP(string CLASS_A_1, string CLASS_B_1, string CLASS_C_1, string CLASS_D_1,
			string CLASS_A_2, string CLASS_B_2, string CLASS_C_2, string CLASS_D_2, string srtCountry)
		{
			bool bIsTure = false;
			if(dwlanguage ==  (int)KPLANGUAGE.THA)	//THA
			{
				srtCountry = "TH";
			}
			else
			{
				srtCountry = "ID";
			}

			try
			{
				// The eight range parts are converted inside the try, so a non-numeric part
				// returns false. The row gets REGDATE from the server through GETDATE().
				sqlCommand_InsertIPRange_TICT.Parameters[0].Value = System.Convert.ToInt32(CLASS_A_1.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[1].Value = System.Convert.ToInt32(CLASS_B_1.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[2].Value = System.Convert.ToInt32(CLASS_C_1.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[3].Value = System.Convert.ToInt32(CLASS_D_1.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[4].Value = System.Convert.ToInt32(CLASS_A_2.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[5].Value = System.Convert.ToInt32(CLASS_B_2.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[6].Value = System.Convert.ToInt32(CLASS_C_2.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[7].Value = System.Convert.ToInt32(CLASS_D_2.ToString());
				sqlCommand_InsertIPRange_TICT.Parameters[8].Value = srtCountry.ToString();

				sqlCommand_InsertIPRange_TICT.ExecuteNonQuery();
				bIsTure = true;
			}
			catch
			{
				bIsTure = false;
			}

			return (bIsTure);
		}
		#endregion
	}
}
