/*
 * Saves a list as the lines of a text file named from the caller's key in the working directory
 * and reads those lines back, through one lazily created shared instance.
 */
using System.IO;
using System.Collections;

namespace ClassLibrarySCR.FileManager
{
	public class ClassFileReadWrite
	{
		static private ClassFileReadWrite InstanceClassFileReadWrite = null;
		static private int nClassFileReadWrite = 0;
		static public ClassFileReadWrite INSTANCE
		{
			get
			{
				if(InstanceClassFileReadWrite == null)
				{
					InstanceClassFileReadWrite = new ClassFileReadWrite();
					nClassFileReadWrite++;
				}
				return InstanceClassFileReadWrite;
			}
		}	
		public bool fileWrite(string FILENAME, ref ArrayList arSettingList)
		{   
			string FILEPATH 	= "./" + FILENAME.ToString() + ".txt";			
			System.IO.FileInfo 	fi 		= new System.IO.FileInfo(FILEPATH);
			// CreateText empties any existing file, so only this list remains; since it runs
			// before the try, an open failure throws instead of returning false.
			System.IO.StreamWriter 	sWriter = fi.CreateText();
			bool ret = false;				

			try
			{
				for(int i=0;i<arSettingList.Count;i++)
					sWriter.WriteLine(arSettingList[i].ToString());
				ret = true;
			}
			catch
			{
				ret = false;
			}
			finally
			{
				sWriter.Close(); 
			}
			return ret;
		}
		public bool fileRead(string FILENAME, ref ArrayList arSettingList)	
		{
			string strLine	= "";
			bool ret = false;			
			string FILEPATH	= "./" + FILENAME.ToString() + ".txt";
			if(File.Exists(FILEPATH)) 
			{
				using(FileStream fileStream = new FileStream(FILEPATH, FileMode.Open, FileAccess.Read, FileShare.None))
				{
					using(StreamReader sr = new StreamReader(fileStream))
					{
						// Lines are appended after whatever the list already holds; it is not
						// cleared first.
						while ((strLine = sr.ReadLine()) != null)
							arSettingList.Add(strLine);
						ret = true;
					}
				}
			}
			else 
			{				 
				// A missing file is created empty and reported as success, leaving the list
				// unchanged.
				using(FileStream fileStream = new FileStream(FILEPATH, FileMode.OpenOrCreate, FileAccess.Write))
				{
					ret = true;
				}
			}
			return ret;
		}			
	}
}
