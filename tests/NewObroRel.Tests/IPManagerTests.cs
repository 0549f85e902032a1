/*
 * Tests the IP manager's permit list and intercept ranges. Addresses are typed one octet per box,
 * then inserted, searched, inserted again to be refused, and deleted. The list views and the
 * tables are checked after each step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NewObroRel.Forms;
using Xunit;

namespace NewObroRel.Tests
{
	public class IPManagerTests
	{
		/// <summary>
		/// Splits the address on dots and fills the boxes in order. A range is passed as one string
		/// of eight octets, start then end. The call throws if there are fewer octets than boxes.
		/// </summary>
		private static void TypeIP(UserControl ipManager, string strIP, params string[] boxes)
		{
			string[] octets = strIP.Split('.');
			for (int i = 0; i < boxes.Length; i++)
				Ui.SetText(ipManager, boxes[i], octets[i]);
		}

		[Fact]
		public void PermitIPIsInsertedFoundListedRefusedTwiceAndDeleted()
		{
			string[] boxes = { "textBox_PClassA", "textBox_PClassB", "textBox_PClassC", "textBox_PClassD" };
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormIPManager formIPManager = Ui.Open<FormIPManager>())
			{
				UserControl ipManager = Ui.Get<UserControl>(formIPManager, "userControl_IPManager1");
				Assert.Contains("127.0.0.2", Ui.Column(Ui.Get<ListView>(ipManager, "listView_PermitIPList"), 1));
				TypeIP(ipManager, "127.0.0.42", boxes);
				Ui.Click(ipManager, "buttonXP_PInsert");
				// Searching a registered address reports it as already registered, and a second
				// insert is refused with the insert-error text.
				Ui.Click(ipManager, "buttonXP_PSearch");
				Ui.Click(ipManager, "buttonXP_PInsert");
				Assert.Equal(new[] { "Insertion of '127.0.0.42' succeeded.", "'127.0.0.42' is registered already IP address.",
					"Insert error OR '127.0.0.42' is registered already IP address" }, messageBoxes.Texts);
				Assert.Contains("127.0.0.42", Ui.Column(Ui.Get<ListView>(ipManager, "listView_PermitIPList"), 1));

				Ui.Click(ipManager, "buttonXP_PDelete");
				Assert.Equal("Delete of '127.0.0.42' completed.", messageBoxes.Texts.Last());
				Assert.DoesNotContain("127.0.0.42", Ui.Column(Ui.Get<ListView>(ipManager, "listView_PermitIPList"), 1));
				Assert.Equal(0L, Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_permit_IP WHERE Permit_IP = '127.0.0.42'")));
			}
		}

		[Fact]
		public void InterceptRangeIsInsertedWithTheCountryListedAndDeletedAndABadOctetIsRefused()
		{
			string[] boxes = { "textBox_ClassA1", "textBox_ClassB1", "textBox_ClassC1", "textBox_ClassD1",
				"textBox_ClassA2", "textBox_ClassB2", "textBox_ClassC2", "textBox_ClassD2" };
			using (MessageBoxes messageBoxes = new MessageBoxes())
			using (FormIPManager formIPManager = Ui.Open<FormIPManager>())
			{
				UserControl ipManager = Ui.Get<UserControl>(formIPManager, "userControl_IPManager1");
				// The range count is taken first so that both the refusal and the delete can be
				// checked against it.
				long nRanges = Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_certify_Country_IP"));
				// The last octet of the end address is 256, outside 0 to 255, so the range is
				// refused and no row is added.
				TypeIP(ipManager, "127.1.0.1.127.1.0.256", boxes);
				Ui.Click(ipManager, "buttonXP_IInsert");
				Assert.Equal(new[] { "It is wrong IP range." }, messageBoxes.Texts);
				Assert.Equal(nRanges, Convert.ToInt64(GameDb.Scalar("SELECT COUNT(*) FROM T_obrorel_certify_Country_IP")));

				TypeIP(ipManager, "127.1.0.1.127.1.0.255", boxes);
				Ui.Click(ipManager, "buttonXP_IInsert");
				Assert.Equal("Insertion of IP range succeeded.", messageBoxes.Texts.Last());
				// The new row is found by its second octet 1 in column 2 and its end octet 255 in
				// column 8. Column 9 must hold the expected country code.
				ListViewItem range = Ui.Get<ListView>(ipManager, "listView_InterceptIPList").Items.Cast<ListViewItem>()
					.Single(item => item.SubItems[2].Text == "1" && item.SubItems[8].Text == "255");
				Assert.Equal("TH", range.SubItems[9].Text);

				// Deleting the range brings the list back to the count taken before the insert.
				Ui.Click(ipManager, "buttonXP_IDelete");
				Assert.Equal("Delete of IP range completed.", messageBoxes.Texts.Last());
				Assert.Equal(nRanges, Ui.Get<ListView>(ipManager, "listView_InterceptIPList").Items.Count);
			}
		}
	}
}
