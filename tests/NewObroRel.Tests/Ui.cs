using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NewObroRel.Tests
{
	/// <summary> Reaches the designer fields of forms and controls and clicks their buttons as a user does </summary>
	public static class Ui
	{
		/// <summary>
		/// Walks the base types because GetField with NonPublic does not return private fields
		/// declared in a base class. Throws MissingFieldException when no type declares the field.
		/// </summary>
		public static T Get<T>(object owner, string strField)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (field != null)
					return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, strField);
		}

		public static void Click(object owner, string strButton)
		{
			Control button = Get<Control>(owner, strButton);
			// Calling the protected OnClick runs the Click handlers of any Control, not only of
			// Buttons.
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
		}

		public static void SetText(object owner, string strField, string strText)
		{
			Get<Control>(owner, strField).Text = strText;
		}

		/// <summary> Opens a tool's form on the SQL Server stand-in, as FormMain does after log in </summary>
		public static T Open<T>() where T : Form, new()
		{
			// Points the program at the test database before the form is created, so anything it
			// reads at creation or Show uses it.
			GameDb.Use();
			T form = new T();
			form.Show();
			return form;
		}

		public static string[] Column(ListView listView, int nColumn)
		{
			return listView.Items.Cast<ListViewItem>().Select(item => item.SubItems[nColumn].Text).ToArray();
		}

		/// <summary> Runs in a fresh working folder (the program keeps its .dat files in the working folder) </summary>
		public static string NewWorkingFolder()
		{
			// "N" gives 32 hex digits without dashes. The folders are not removed afterwards.
			string strFolder = Path.Combine(Path.GetTempPath(), "newobrorel-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(strFolder);
			// This changes the whole process's working folder. The tests rely on parallel runs
			// being disabled in GameDb.cs.
			Environment.CurrentDirectory = strFolder;
			return strFolder;
		}
	}

	/// <summary> Closes every MessageBox the program shows while it is alive, keeping their texts;
	/// answers an open-file dialog with OpenFileName </summary>
	public sealed class MessageBoxes : IDisposable
	{
		public readonly List<string> Texts = new List<string>();
		public string OpenFileName;
		private readonly Timer timer = new Timer();

		public MessageBoxes()
		{
			// A WinForms timer ticks on the UI thread through the message loop, which a modal
			// MessageBox or file dialog keeps pumping.
			timer.Interval = 50;
			timer.Tick += Tick;
			timer.Start();
		}

		private void Tick(object sender, EventArgs e)
		{
			// A copy is taken because closing a form changes Application.OpenForms.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				// Matched by full type name because the type is not public. Its text is read from
				// the private field msgbox_text.
				if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
				{
					Texts.Add(Ui.Get<string>(form, "msgbox_text"));
					form.Close();
				}
				else if (form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && OpenFileName != null)
				{
					List<Control> controls = AllControls(form).ToList();
					// The topmost ComboBox is taken as the file-name box. OpenFileName is cleared
					// before the click so a later dialog is not answered with the same name.
					controls.Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Location.Y).First().Text = OpenFileName;
					OpenFileName = null;
					((Button)controls.First(c => c is Button && c.Text == "Open")).PerformClick();
				}
			}
		}

		/// <summary>
		/// Depth-first, each parent before its children.
		/// </summary>
		private static IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				yield return control;
				foreach (Control child in AllControls(control))
					yield return child;
			}
		}

		public void Dispose()
		{
			// After this, message boxes and dialogs are no longer closed or answered.
			timer.Stop();
			timer.Dispose();
		}
	}
}
