using System;
using System.Windows.Forms;

namespace NewObroRel
{
	/// <summary>
	/// 프로그램 시작
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Form());
		}
	}
}
