// Example of 001 FileManager: writes a list of settings to ./settings.txt and reads it back.
using System;
using System.Collections;
using ClassLibrarySCR.FileManager;

class Program
{
	static void Main()
	{
		ArrayList arSettingList = new ArrayList { "server=127.0.0.1", "port=1433", "language=THA" };
		// The list is passed by ref; the call's return value is what gets printed as the result.
		Console.WriteLine("write settings.txt: " + ClassFileReadWrite.INSTANCE.fileWrite("settings", ref arSettingList));

		// fileRead fills this list through its ref argument, so it is created empty here.
		ArrayList arReadList = new ArrayList();
		Console.WriteLine("read settings.txt: " + ClassFileReadWrite.INSTANCE.fileRead("settings", ref arReadList));
		foreach (object line in arReadList)
			Console.WriteLine("  " + line);
	}
}
