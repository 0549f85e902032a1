using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using NewObroRel.Components;

namespace NewObroRel.ConstData
{
    //------------------------------------------------------------------------
    // DATA 파일 구조체
    //------------------------------------------------------------------------
    public class ClassFileData
    {        
        public ClassFileData()
        {
            
        }

    }

    //------------------------------------------------------------------------
    // 공통 데이터 구조체
    //------------------------------------------------------------------------
    public class CompanyInfo
    {
        private char[] company_ID;
        private char[] company_NAME;

        public CompanyInfo()
        {
            company_ID = new char[10];
            company_NAME = new char[32];
        }
    }

    //------------------------------------------------------------------------
    // 곡 상세 정보 구조체
    //------------------------------------------------------------------------
    public class ClassMusicPrice
    {
        /// <summary>
        /// One price per note level (Easy, Normal, Hard).
        /// </summary>
        private int NOTE_LEVEL_NUM = 3;
        public uint dwMusicId;
        public uint[] dwPrice;

        public ClassMusicPrice()
        {
            dwPrice = new uint[NOTE_LEVEL_NUM];
        }
    }

    /// <summary>
    /// Field order follows the read order in ClassMusicFileLoad.musicDataLoad. String fields start
    /// as "" so they are never null before loading.
    /// </summary>
    public class ClassMusicData
    {
        private int NOTE_LEVEL_NUM = 3;
        public uint dwMusicID;								    // Index No.
        public string szFileExt;						   // 음원 파일 Extension
        public float fVersion;							   // File Version(ObroRel 만의 자체적 버전, File Header에 기록됨)
        public UInt16 wGenre;							   // Genre 수록 여부(현재는 어떤 값이 들어가도 의미 없음)
        public float fBPM;							        // 음원 데이터 BPM Text 문자열로 들어감.
        public UInt16[] wPlayLevel;   // Easy, Normal, Hard(ObroRel Party & 3rd)
        public uint[] dwNoteNum;    //  Easy, Normal, Hard(ObroRel Party & 3rd)
        public uint[] dwRNoteNum;
        public uint[] dwCellNum;
        public uint[] dwNCellNum;
        public uint dwKeyCertified;               // Key 인증 여부( 1.67 이하 파일의 경우, 항상 그리고 무조건 음원 파일 수록 후, Key 필드는 무조건 1로...)
        public string szReserve;						    // 예약영역
        public byte byFileVersion;
        public uint dwBMPSize;
        public float fOJNVersion;
        public string szTitle;								// 음원 파일명
        public string szArtist;								// 아티스트 명
        public string szEditor;							// 에디터 명(보통 Jam이라고 적혀 있음.)
        public string szSound;							    // 사운드
        public uint dwImageSize;
        public uint[] dwPlayTime;  // Easy, Normal, Hard(ObroRel Party & 3rd)
        public uint[] dwOffset; //  Easy, Normal, Hard, Wav(ObroRel Party & 3rd)
        /// <summary>
        /// dwPrice and dwGem are not part of the 300-byte record. getMusicDataAll fills them from
        /// the add-music table, and they stay 0 for IDs not listed there.
        /// </summary>
        public uint dwPrice;								// 곡 배지(구매 비용)
        public uint dwGem;                     // 곡 보석(한정곡/기간제 곡의 경우 혹은 잠금해제곡의 경우 보석(젬, Gem)으로 구매)
        public ClassMusicData()
        {
            dwPrice = 0;
            dwGem = 0;
            szFileExt = "";
            szTitle = "";
            szArtist = "";
            szEditor = "";
            szSound = "";
            szReserve = "";
            wPlayLevel = new UInt16[NOTE_LEVEL_NUM];
            dwNoteNum = new uint[NOTE_LEVEL_NUM];
            dwRNoteNum = new uint[NOTE_LEVEL_NUM];
            dwCellNum = new uint[NOTE_LEVEL_NUM];
            dwNCellNum = new uint[NOTE_LEVEL_NUM];
            dwPlayTime = new uint[NOTE_LEVEL_NUM];
            // One slot more than the level count. musicDataLoad reads four offsets.
            dwOffset = new uint[NOTE_LEVEL_NUM + 1];
        }
    }

    //------------------------------------------------------------------------
    // 추가 곡 상세 정보
    //------------------------------------------------------------------------
    public class ClassAddMusicData
    {
        /// <summary>
        /// One 16-byte record from the add-music table: ID, price, gem, and a fourth value kept as
        /// read.
        /// </summary>
        public uint musicID;
        public uint musicPrice;
        public uint musicGem;
        public uint musicNothing;
        public ClassAddMusicData()
        {
            musicID = 0;
            musicPrice = 0;
            musicGem = 0;
        }
    }

    //------------------------------------------------------------------------
    // 아이템 상세 정보 구조체
    //------------------------------------------------------------------------
    public class ClassItemData
    {
        public int[] imageLength;

        private uint item_ID;
        private byte kind;
        private byte planet;
        private UInt16 value_s;
        private UInt16 attrib_Effect;
        private byte attrib_Justice;
        private byte attrib_Life;
        private byte price_Kind;
        private uint price_Gem;
        private uint price_Won;
        private byte pos;
        private int NameLength;
        private int DescLength;
        private byte image_loaded;
        public string Item_Name;
        public string Item_Desc;
        public string[] image_Name;

        #region Constructor
        //constructor
        public ClassItemData()
        {
            item_ID = 0;
            kind = 0;
            planet = 0;
            value_s = 0;
            attrib_Effect = 0;
            attrib_Justice = 0;
            attrib_Life = 0;
            price_Kind = 0;
            price_Gem = 0;
            price_Won = 0;
            pos = 0;
            image_loaded = 0;
            NameLength = 0;
            DescLength = 0;
            // 42 image slots, indexed like the 42 flag bytes read in itemDataLoad. A slot whose
            // flag is not 1 keeps length 0 and a null name.
            imageLength = new int[42];
            image_Name = new string[42];
        }
        #endregion


        #region 프로퍼티

        public uint Item_ID
        {
            get { return item_ID; }
            set { item_ID = value; }
        }
        public byte Kind
        {
            get { return kind; }
            set { kind = value; }
        }
        public byte Planet
        {
            get { return planet; }
            set { planet = value; }
        }
        public UInt16 Value
        {
            get { return value_s; }
            set { value_s = value; }
        }
        public UInt16 Attrib_Effect
        {
            get { return attrib_Effect; }
            set { attrib_Effect = value; }
        }
        public byte Attrib_Justice
        {
            get { return attrib_Justice; }
            set { attrib_Justice = value; }
        }
        public byte Attrib_Life
        {
            get { return attrib_Life; }
            set { attrib_Life = value; }
        }
        public byte Price_Kind
        {
            get { return price_Kind; }
            set { price_Kind = value; }
        }
        public uint Price_Gem
        {
            get { return price_Gem; }
            set { price_Gem = value; }
        }
        public uint Price_Won
        {
            get { return price_Won; }
            set { price_Won = value; }
        }
        public byte Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        public int nameLength
        {
            get { return NameLength; }
            set { NameLength = value; }
        }
        public int descLength
        {
            get { return DescLength; }
            set { DescLength = value; }
        }


        /// <summary>
        /// Holds only the most recently read flag, so after loading it reflects slot 41.
        /// </summary>
        public byte Image_Loaded
        {
            get { return image_loaded; }
            set { image_loaded = value; }
        }
        #endregion

    }

    //------------------------------------------------------------------------
    // Set 아이템 상세 정보 구조체
    //------------------------------------------------------------------------
    public class ClassSetItemData
    {
        public uint setItem_ID;
        public uint[] itemIDArray;
        public uint[] itemPrice;
        public uint[] itemDCPrice;
        public uint planet;
        public string sex;
        public byte bElementCount;
        public float fDisCountRate;
        public string set_name;
        public string set_desc;
        public uint bIsGemPrice;
       
        public ClassSetItemData()
        {
            // Five slots, matching the five ID, price and discount-price entries in each set
            // record.
            itemIDArray = new uint[5] { 0, 0, 0, 0, 0 };
            itemPrice = new uint[5] { 0, 0, 0, 0, 0 };
            itemDCPrice = new uint[5] { 0, 0, 0, 0, 0 };
        }


    }

    //------------------------------------------------------------------------
    // 음원파일 리스트 클래스
    //------------------------------------------------------------------------
    internal sealed class ClassMusicFileLoad : ClassFileDataLoad
    {
        private ClassMusicData musicData;

        #region Constructor
        public ClassMusicFileLoad(string openFileName)
            : base(openFileName)
        {
            musicData = new ClassMusicData();
        }
        #endregion

        #region 함수

        /// <summary>
        /// setBinaryReaderPosition is called before and after the read, so the count comes from the
        /// same place each time and later reads start from there again.
        /// </summary>
        public int getDataCount()
        {
            setBinaryReaderPosition();
            int counts = ReadInt32();
            setBinaryReaderPosition();

            return counts;
        }

        /// <summary>
        /// Each record takes 300 bytes: 28 through the padding after the play levels, 48 for the
        /// twelve count fields, 32 up to fOJNVersion, 160 for the four names, and 32 for image
        /// size, play times and offsets.
        /// </summary>
        private ClassMusicData musicDataLoad()
        {
            ClassMusicData musicData = new ClassMusicData();
            musicData.dwMusicID = ReadUInt32();
            byteArrayToString(ref musicData.szFileExt, ReadBytes(4 /*music_file_ext_mx_len*/));
            musicData.fVersion = ReadSingle();
            musicData.wGenre = ReadUInt16();
            // Two padding bytes put fBPM at offset 16. Dropping this read shifts every later field
            // by two bytes.
            ReadBytes(2);   // layout
            musicData.fBPM = ReadSingle();
            musicData.wPlayLevel[0] = ReadUInt16();
            musicData.wPlayLevel[1] = ReadUInt16();
            musicData.wPlayLevel[2] = ReadUInt16();

            // The three UInt16 levels end at offset 26. Two padding bytes put dwNoteNum at offset
            // 28.
            ReadBytes(2); // layout
            musicData.dwNoteNum[0] = ReadUInt32();
            musicData.dwNoteNum[1] = ReadUInt32();
            musicData.dwNoteNum[2] = ReadUInt32();
            musicData.dwRNoteNum[0] = ReadUInt32();
            musicData.dwRNoteNum[1] = ReadUInt32();
            musicData.dwRNoteNum[2] = ReadUInt32();
            musicData.dwCellNum[0] = ReadUInt32();
            musicData.dwCellNum[1] = ReadUInt32();
            musicData.dwCellNum[2] = ReadUInt32();
            musicData.dwNCellNum[0] = ReadUInt32();
            musicData.dwNCellNum[1] = ReadUInt32();
            musicData.dwNCellNum[2] = ReadUInt32();

            musicData.dwKeyCertified = ReadUInt32();
            // 19 reserved bytes plus the version byte bring dwBMPSize to offset 100.
            byteArrayToString(ref musicData.szReserve, ReadBytes(19/*music_key_reserved_mx_len */));
            musicData.byFileVersion = ReadByte();
            musicData.dwBMPSize = ReadUInt32();
            musicData.fOJNVersion = ReadSingle();

            byteArrayToString(ref musicData.szTitle, ReadBytes(64 /*T_DB_Music_Name_mx_len*/));
            byteArrayToString(ref musicData.szArtist, ReadBytes(32 /*T_DB_Artist_Name_mx_len*/));
            byteArrayToString(ref musicData.szEditor, ReadBytes(32 /*T_DB_Editor_Name_mx_len*/));
            byteArrayToString(ref musicData.szSound, ReadBytes(32 /*T_DB_Sound_Name_mx_len*/));
            
            musicData.dwImageSize = ReadUInt32();

            musicData.dwPlayTime[0] = ReadUInt32();
            musicData.dwPlayTime[1] = ReadUInt32();
            musicData.dwPlayTime[2] = ReadUInt32();
            musicData.dwOffset[0] = ReadUInt32();
            musicData.dwOffset[1] = ReadUInt32();
            musicData.dwOffset[2] = ReadUInt32();
            musicData.dwOffset[3] = ReadUInt32();

            return musicData;
        }

        /// <summary>
        /// Stream layout: Int32 count, that many 300-byte records, a UInt32 count of 16-byte
        /// entries that are skipped, then an Int32 count of 16-byte add-music records.
        /// </summary>
        public void getMusicDataAll(ref ClassMusicData[] musicDataArray, ref ClassAddMusicData[] addMusicDataArray, ref int nCount)
        {
            int addMusicDataCount = 0;

            setBinaryReaderPosition();

            nCount = ReadInt32();

            // A negative count makes the array allocation throw OverflowException.
            musicDataArray = new ClassMusicData[nCount];
            for (int i = 0; i < nCount; i++)
            {
                musicDataArray[i] = musicDataLoad();
            }

            // Each entry is four UInt32 values. They are read only to move past them to the
            // add-music table.
            uint t_greaterThan100NoteCount = ReadUInt32();
            for (int i = 0; i < t_greaterThan100NoteCount; i++)
            {
                ReadUInt32();
                ReadUInt32();
                ReadUInt32();
                ReadUInt32();
            }

            // 곡의 가격, 보석 정보를 읽어온다.
            addMusicDataCount = ReadInt32();

            addMusicDataArray = new ClassAddMusicData[addMusicDataCount];

            for (int i = 0; i < addMusicDataCount; i++)
            {
                ClassAddMusicData temp = new ClassAddMusicData();

                temp.musicID = ReadUInt32();
                temp.musicPrice = ReadUInt32();
                temp.musicGem = ReadUInt32();
                temp.musicNothing = ReadUInt32();

                addMusicDataArray[i] = temp;
            }
            // musicID compare and add Price

            for (int i = 0; i < addMusicDataCount; i++)
            {
                // Every music record with a matching ID is updated. If an ID repeats in the add
                // table, the later record's price and gem win.
                for (int j = 0; j < nCount; j++) // nCount = total musicCount
                {
                    if (musicDataArray[j].dwMusicID.Equals(addMusicDataArray[i].musicID))
                    {
                        musicDataArray[j].dwPrice = addMusicDataArray[i].musicPrice;
                        musicDataArray[j].dwGem = addMusicDataArray[i].musicGem;
                    }
                }
            }

            // Returns to the same starting position, so getDataCount or another full read can
            // follow.
            setBinaryReaderPosition(); // Set Binary Position First
        }

        public void musicFileClose()
        {
            DataClose();
        }
  
        #endregion

    }

    //------------------------------------------------------------------------
    // 아이템파일 리스트 클래스
    //------------------------------------------------------------------------
    internal sealed class ClassItemFileLoad : ClassFileDataLoad
    {
        private ClassItemData itemData;

        public ClassItemFileLoad(string openFileName)
            : base(openFileName)
        {
            itemData = new ClassItemData();
        }

        public int getDataCount()
        {
            setBinaryReaderPosition();
            int counts = ReadInt32();
            setBinaryReaderPosition();

            return counts;
        }

        /// <summary>
        /// Reads one item record in the itemDataLoad field order and discards it. getItemDataAll
        /// calls this on the first record after the count.
        /// </summary>
        private void itemDataGarbageClear()
        {
            ReadUInt32();
            ReadByte();
            ReadByte();
            ReadUInt16();
            ReadUInt16();
            ReadByte();
            ReadByte();
            ReadByte();
            ReadUInt32();
            ReadUInt32();
            ReadByte();
            int nameLength = 0;
            nameLength = ReadInt32();
            ReadBytes(nameLength);
            int descLength = 0;
            descLength = ReadInt32();
            ReadBytes(descLength);

            for (int i = 0; i < 42; i++)
            {
                ReadByte();
            }

        }

        private ClassItemData itemDataLoad()
        {
            ClassItemData itemDataLoad = new ClassItemData();
            itemDataLoad.Item_ID = ReadUInt32();
            itemDataLoad.Kind = ReadByte();
            itemDataLoad.Planet = ReadByte();

            UInt16 valueR;
            
            valueR = ReadUInt16();
            // Keeps only bits 7 to 10 of the stored value. For example, 0x0580 >> 7 = 11, and 11 &
            // 0xF = 11.
            itemDataLoad.Value = (ushort)((valueR >> 7) & 0x000F);
            itemDataLoad.Attrib_Effect = ReadUInt16();
            itemDataLoad.Attrib_Justice = ReadByte();
            itemDataLoad.Attrib_Life = ReadByte();
            itemDataLoad.Price_Kind = ReadByte();
            itemDataLoad.Price_Gem = ReadUInt32();
            itemDataLoad.Price_Won = ReadUInt32();
            itemDataLoad.Pos = ReadByte();
            // Name and description are each an Int32 byte count followed by that many bytes.
            itemDataLoad.nameLength = ReadInt32();
            byteArrayToString(ref itemDataLoad.Item_Name, ReadBytes(itemDataLoad.nameLength));
            itemDataLoad.descLength = ReadInt32();
            byteArrayToString(ref itemDataLoad.Item_Desc, ReadBytes(itemDataLoad.descLength));

            // Each of the 42 slots starts with a flag byte. Only a flag of 1 is followed by an
            // Int32 length and the name bytes.
            for (int i = 0; i < 42; i++)
            {
                itemDataLoad.Image_Loaded = ReadByte();
                if (itemDataLoad.Image_Loaded == 1)
                {
                    itemDataLoad.imageLength[i] = ReadInt32();
                    byteArrayToString(ref itemDataLoad.image_Name[i], ReadBytes(itemDataLoad.imageLength[i]));
                }
            }

            return itemDataLoad;
        }

        public void getItemDataAll(ref ClassItemData[] itemDataArray, ref int nCount)
        {
            setBinaryReaderPosition();

            nCount = ReadInt32();

            // One record fewer than the stored count, because the first record is skipped. A count
            // of 0 makes the allocation throw OverflowException.
            itemDataArray = new ClassItemData[nCount - 1];
            itemDataGarbageClear();

            for (int i = 0; i < (nCount - 1); i++)
            {
                itemDataArray[i] = itemDataLoad();
            }


            setBinaryReaderPosition();
        }

        public void itemFileClose()
        {
            DataClose();
        }
    }

    internal sealed class ClassSetItemFileLoad : ClassFileDataLoad
    {
        private ClassSetItemData setItemData;
        public ClassSetItemFileLoad(string openFileName)
            : base(openFileName)
        {
            setItemData = new ClassSetItemData();
        }

        public int getDataCount()
        {
            setBinaryReaderPosition();
            int counts = ReadInt32();
            setBinaryReaderPosition();

            return counts;
        }

        /// <summary>
        /// Skips one set record: ID, five single bytes, 5 × 3 UInt32 values (60 bytes), then two
        /// length-prefixed strings. That is 69 fixed bytes plus two 4-byte lengths before the
        /// string bytes.
        /// </summary>
        private void SetitemDataGarbageClear()
        {
            ReadUInt32();
            ReadByte();
            ReadByte();
            ReadByte();
            ReadByte();
            ReadByte();

            for (int i = 0; i < 5; i++)
            {
                ReadUInt32();
                ReadUInt32();
                ReadUInt32();
            }

            int len = 0;
            len = ReadInt32();
            ReadBytes(len);
            int desc_len = 0;
            desc_len = ReadInt32();
            ReadBytes(desc_len);

        }

        private ClassSetItemData setItemDataLoad()
        {
            // planet keeps the low 7 bits. sex is the top two bits as a decimal string (0x40 gives
            // "1", 0x80 gives "2", 0xC0 gives "3"). The discount byte becomes a fraction, so 15
            // gives 0.15.
            ClassSetItemData setItemDataLoad = new ClassSetItemData();
            //	 unsigned long setitemID;
            setItemDataLoad.setItem_ID = ReadUInt32();
            //	 byte	    planet;		/* 1 ~ 15 */
            setItemDataLoad.planet = ReadByte() & 0x7fu;


            //	byte		sex;		/* 01 남 10 여 ?? : Int Ken Jambo Hi JM 11 */
            setItemDataLoad.sex = (ReadByte() >> 6).ToString();


            //	byte		DiscountRate;	/* 개별 상품 설정시 할인율 default(%) */
            setItemDataLoad.fDisCountRate = ReadByte() / 100f;

            //	byte		ElementCount;
            setItemDataLoad.bElementCount = ReadByte();


            //	byte	    isGemPrice;	/* 보석 /캐쉬 */
            setItemDataLoad.bIsGemPrice = ReadByte();



            //	T_DB_item_ID	itemID[5];	/* item ID */
            int i;
            // IDs, prices and discount prices are stored as three blocks of five, not as five
            // interleaved triples.
            for (i = 0; i < 5; i++)
            {
                setItemDataLoad.itemIDArray[i] = ReadUInt32();

            }
            //	T_Item_Price	itemPrice[5]; /* item price index */
            for (i = 0; i < 5; i++)
            {
                setItemDataLoad.itemPrice[i] = ReadUInt32();

            }
            //	T_Item_Price	itemDCPrice[5];	/* item price index */
            for (i = 0; i < 5; i++)
            {
                setItemDataLoad.itemDCPrice[i] = ReadUInt32();

            }
            //	len	/* 0xffff NULL */
            int len = 0;
            // len is an Int32 byte count, and the name bytes follow it directly. The description
            // uses the same form.
            len = ReadInt32();
            byteArrayToString(ref setItemDataLoad.set_name, ReadBytes(len));
            int desc_len = 0;
            desc_len = ReadInt32();
            byteArrayToString(ref setItemDataLoad.set_desc, ReadBytes(desc_len));


            return setItemDataLoad;
        }

        public void getSetItemDataAll(ref ClassSetItemData[] SetitemDataArray, ref int nCount)
        {
            setBinaryReaderPosition();

            nCount = ReadInt32();

            // As with items, the first record is skipped, so the array holds one fewer than the
            // stored count.
            SetitemDataArray = new ClassSetItemData[nCount - 1];
            SetitemDataGarbageClear();

            for (int i = 0; i < (nCount - 1); i++)
            {
                SetitemDataArray[i] = setItemDataLoad();
            }


            setBinaryReaderPosition();
        }


        public void setItemFileClose()
        {
            DataClose();
        }
    }


    public class ClassConstData
    {

        #region 데이터베이스 커넥션 관련 문자열
        internal const int DBCONNECTIONSTRINGCOUNT = 4;
        internal const int IPCOUNTV4 = 4;


        internal const String DBCONNECTIONFILENAME = "dbConnection.dat";
        internal const string DBPACKETSIZE = "4096";


        #endregion

        #region 사용자 분류

        internal const string CRMUSERMENUGENERAL = "General";
        internal const string CRMUSERMENUITEM = "Item";
        internal const string CRMUSERMENUMUSIC = "Music";
        internal const string CRMUSERMENUGIFT = "Gift";
        internal const string CRMUSERMENUMESSAGE = "Message";

        internal const int USERSEXINTMALE = 1;
        internal const int USERSEXINTFEMALE = 0;

        internal const int USERADMIN = 1;
        internal const int USERNOADMIN = 0;


        internal const string USERSEXSTRINGMALE = "MALE";
        internal const string USERSEXSTRINGFEMALE = "FEMALE";
        internal const string LOGINUSERFILENAME = "userInformation.dat";

        // 클라이언트 조정가능 사항(서버와 싱크필요)

        internal const string ADMINPWD = "ADMIN_PASSWORD_PLACEHOLDER";

        internal const int AUTHTYPEALL = 0;
        internal const int AUTHTYPECRM = 1;
        internal const int AUTHTYPEPATCH = 2;
        internal const int AUTHTYPEDBMA = 3;
        internal const int AUTHTYPEANN = 4;
        internal const int AUTHTYPEGiftMA = 5;
        internal const int AUTHTYPEADMIN = 6;
        /// <summary>
        /// 7 has no constant here, so IPMA takes 8.
        /// </summary>
        internal const int AUTHTYPEIPMA = 8;

        internal const int UserMaxList = 100;

        internal const int AUTHRESULTNOTEXISTS = -1;
        #endregion


        #region 아이템 가방

        internal const int ITEMBAGCOUNT = 30;
        #endregion

        #region 공지사항 수정

        /// <summary>
        /// UserControlAnnouncement uses this same file name as a literal when saving and loading.
        /// The two must stay equal.
        /// </summary>
        internal const string ANNOUNCEMENTFILENAME = "noticeInformation.dat";
        #endregion
        #region 패치 수행  : 상위 기능 그룹

        internal const string PATCH_USERMENU_MUSICPATCH = "Music Patch";
        internal const string PATCH_USERMENU_ITEMPATCH = "Item Patch";
        internal const string PATCH_USERMENU_SETITEMPATCH = "SetItem Patch";

        #endregion


    }
}
