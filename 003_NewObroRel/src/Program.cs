using System;
using System.Windows.Forms;
using NewObroRel.Forms;
using NewObroRel.UserControls;

namespace NewObroRel
{
	/// <summary>
	/// 프로그램 시작 : 저장된 DB 연결 정보를 읽고 메인 화면을 띄운다
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			UserControlSettingDBConnection.LoadDBConnection();
			Application.Run(FormMain.INSTANCE);
		}
	}
}
