/*
 * Drives the configurator's forms in-process under NUnit and checks what they show and what they
 * write to disk. Before each test, SetUp saves the settings file's bytes, builds a small source
 * tree in the temp folder and starts a forms timer. After each test, TearDown disposes every open
 * form and writes the settings back, so a test may freely edit or delete that file. The timer's
 * CloseOnSight answers and closes the dialogs and forms a test names, recording each one in
 * list_Closed, so tests can assert on dialogs without blocking. Fields are reached through
 * reflection and controls by name, and copies are awaited by pumping messages until the copy
 * thread ends.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;
using tkconfig;

namespace tkconfig_tests
{
	public class Program
	{
		// Runs in this process and on this thread, so the entry assembly lies beside xml\ and the
		// forms live on one thread.
		[STAThread]
		static int Main()
		{
			// The runner's return value becomes the process exit code, and -noresult keeps it from
			// writing a result file.
			return NUnit.ConsoleRunner.Runner.Main(new string[] {
				Assembly.GetExecutingAssembly().Location, "-domain=None", "-nothread", "-noresult"});
		}
	}

	[TestFixture]
	public class tkconfig_tests
	{
		/// <summary>
		/// Taken from the entry assembly, which under the Main above is this test executable; the
		/// settings file and toolkit folder are resolved beside it, the same place tkdll_SelectOS
		/// reads the settings from.
		/// </summary>
		static string str_ProgramDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
		static string str_Settings = Path.Combine(str_ProgramDir, "xml/tkconfig.xml");
		/// <summary>
		/// The toolkit folder the wizards copy into; TearDown deletes it whole, so every test
		/// starts without it.
		/// </summary>
		static string str_Toolkit = Path.Combine(str_ProgramDir, "toolkit");
		/// <summary>
		/// Rebuilt by SetUp for each test with a.txt at the top and b.txt in sub.
		/// </summary>
		static string str_Source = Path.Combine(Path.GetTempPath(), "tkconfig_tests_source");
		/// <summary>
		/// Settings file as read in SetUp, written back in TearDown so one test's edits never reach
		/// the next.
		/// </summary>
		byte[] byte_Settings;
		System.Windows.Forms.Timer timer_Closer;
		// Forms that the timer closes on sight, by type name; message boxes are answered with
		// str_Answer. Each one closed is listed in list_Closed as "type:title".
		string[] str_CloseTypes;
		string str_Answer;
		ArrayList list_Closed;

		[SetUp]
		public void SetUp()
		{
			// Read before any change so TearDown can restore it, even when a test deletes the
			// file.
			byte_Settings = File.ReadAllBytes(str_Settings);
			// CreateDirectory also makes str_Source itself and does nothing when the folder
			// already exists.
			Directory.CreateDirectory(Path.Combine(str_Source, "sub"));
			File.WriteAllText(Path.Combine(str_Source, "a.txt"), "a");
			File.WriteAllText(Path.Combine(str_Source, "sub/b.txt"), "b");
			str_CloseTypes = new string[] {"MessageBoxForm"};
			str_Answer = "OK";
			list_Closed = new ArrayList();
			timer_Closer = new System.Windows.Forms.Timer();
			// A Windows Forms timer, so ticks run only while this thread pumps messages, such as
			// inside Application.Run, DoEvents or a modal dialog's loop.
			timer_Closer.Interval = 50;
			timer_Closer.Tick += new EventHandler(CloseOnSight);
			timer_Closer.Start();
		}

		[TearDown]
		public void TearDown()
		{
			// Stopped first so no tick touches forms while they are being disposed.
			timer_Closer.Dispose();
			// Copied into an ArrayList because disposing a form removes it from
			// Application.OpenForms, which would break enumeration of the live collection.
			foreach(Form frm in new ArrayList(Application.OpenForms))
				frm.Dispose();
			// Restored after the forms are gone, which undoes RemoveFromSettings, version edits
			// and deletion alike.
			File.WriteAllBytes(str_Settings, byte_Settings);
			if(Directory.Exists(str_Toolkit))
				Directory.Delete(str_Toolkit, true);
			Directory.Delete(str_Source, true);
		}

		void CloseOnSight(object sender, EventArgs e)
		{
			// Snapshot again, because clicking a button or closing a form can remove forms from
			// OpenForms mid-loop.
			foreach(Form frm in new ArrayList(Application.OpenForms))
			{
				if(Array.IndexOf(str_CloseTypes, frm.GetType().Name) < 0)
					continue;
				// Recorded before the answer is given, because the click or the close may dispose
				// the form.
				list_Closed.Add(frm.GetType().Name + ":" + frm.Text);
				// The & accelerator is removed before comparing, so a button labelled "&No"
				// matches "No"; when no button matches, nothing is clicked here.
				foreach(Control ctl in frm.Controls)
					if(ctl is Button && ctl.Text.Replace("&", "") == str_Answer)
						((Button)ctl).PerformClick();
				// Forms still shown after the click, for example ones with no matching button, are
				// closed directly.
				if(frm.Visible)
					frm.Close();
			}
		}

		/// <summary>
		/// Looks the field up on the object's own runtime type, private or public; a private field
		/// declared only on a base class isn't found, and the null result then throws.
		/// </summary>
		static object Field(object obj, string str_Name)
		{
			return obj.GetType().GetField(str_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
		}

		/// <summary>
		/// Searches all nested controls; an unknown name gives an empty array, and the [0] throws,
		/// failing the test.
		/// </summary>
		static Control Find(Control ctl, string str_Name)
		{
			return ctl.Controls.Find(str_Name, true)[0];
		}

		/// <summary>
		/// Raises LinkClicked as a user click would, by calling the protected OnLinkClicked with
		/// the label's first link.
		/// </summary>
		static void ClickLink(object obj, string str_Name)
		{
			LinkLabel lnk = (LinkLabel)Field(obj, str_Name);
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lnk,
				new object[] {new LinkLabelLinkClickedEventArgs(lnk.Links[0])});
		}

		/// <summary>
		/// Inner text of the first element with this name anywhere in the settings file; throws
		/// when there is none.
		/// </summary>
		static string SettingsText(string str_Node)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(str_Settings);
			return xmlDoc.SelectSingleNode("//" + str_Node).InnerText;
		}

		/// <summary>
		/// Removes the first match of each name, which must be a direct child of the root, or
		/// RemoveChild throws; the file is saved once, after all removals.
		/// </summary>
		static void RemoveFromSettings(params string[] str_Nodes)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(str_Settings);
			foreach(string str_Node in str_Nodes)
				xmlDoc.DocumentElement.RemoveChild(xmlDoc.SelectSingleNode("//" + str_Node));
			xmlDoc.Save(str_Settings);
		}

		/// <summary>
		/// Keeps the message loop running for about the given time, so the forms timers, including
		/// CloseOnSight, and Invoke calls from other threads are served; the 10 ms sleep stops the
		/// loop from spinning.
		/// </summary>
		static void Pump(int int_Milliseconds)
		{
			for(DateTime dt_End = DateTime.Now.AddMilliseconds(int_Milliseconds); DateTime.Now < dt_End; Thread.Sleep(10))
				Application.DoEvents();
		}

		/// <summary>
		/// Pumps instead of calling Join, because the copy thread hands each control update to this
		/// thread with Invoke and would wait forever on a blocked Join. Gives up after 30 seconds,
		/// then pumps 100 ms more for anything still queued.
		/// </summary>
		static void PumpUntilCopied(frm_OSFiles frm_Wizard)
		{
			// Read once, so this waits only for the copy that is running now; a later Next makes a
			// new thread.
			Thread thread_Copy = (Thread)Field(frm_Wizard, "thread_Copy");
			for(DateTime dt_End = DateTime.Now.AddSeconds(30); thread_Copy.IsAlive && DateTime.Now < dt_End; Thread.Sleep(10))
				Application.DoEvents();
			Assert.IsFalse(thread_Copy.IsAlive, "the copy did not end");
			Pump(100);
		}

		/// <summary>
		/// Opens a fresh main window and clicks the named menu item, then takes the wizard to be
		/// the last open form.
		/// </summary>
		static frm_OSFiles OpenWizard(string str_MenuItem)
		{
			frm_MainWindow frm_Main = new frm_MainWindow();
			frm_Main.Show();
			((MenuItem)Field(frm_Main, str_MenuItem)).PerformClick();
			return (frm_OSFiles)Application.OpenForms[Application.OpenForms.Count - 1];
		}

		// Page 1: the first specific OS of the first type; page 2: the given source.
		static frm_OSFiles OpenWizardAtCopy(string str_SourcePath)
		{
			frm_OSFiles frm_Wizard = OpenWizard("menu_Tools_Tasks_Add_OSFiles");
			((ListBox)Find(frm_Wizard, "list_SpecificOS")).SelectedIndex = 0;
			// Next is enabled only once a specific OS is selected.
			frm_Wizard.btn_Next.PerformClick();
			Find(frm_Wizard, "txt_SourcePath").Text = str_SourcePath;
			// Returns while the copy is running; the caller decides whether to pump, cancel or
			// close.
			frm_Wizard.btn_Next.PerformClick();
			return frm_Wizard;
		}

		static void RunMain()
		{
			// Main is a private static method, so it is invoked through reflection; callers set
			// str_CloseTypes or start a timer first, because the call doesn't come back while its
			// forms stay open.
			typeof(frm_SplashScreen).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
		}

		[Test]
		public void Start_SplashShowsVersionThenMainWindowRunsUntilClosed()
		{
			// Only the version text changes, so a 2.5 on the splash label can only have come from
			// the file; if the file lacks "<version>1.0<", nothing is replaced and the assertion
			// fails.
			File.WriteAllText(str_Settings, File.ReadAllText(str_Settings).Replace("<version>1.0<", "<version>2.5<"));
			frm_SplashScreen frm_Splash = new frm_SplashScreen();
			frm_Splash.Show();
			Assert.AreEqual("v. 2.5", Find(frm_Splash, "lbl_Version").Text);
			Assert.AreEqual(100, ((ProgressBar)Find(frm_Splash, "pgrs_Status")).Value);
			frm_Splash.Close();

			// frm_MainWindow is added so the timer closes the main window once Main shows it,
			// letting RunMain return; list_Closed then proves no message box appeared.
			str_CloseTypes = new string[] {"MessageBoxForm", "frm_MainWindow"};
			RunMain();
			Assert.AreEqual(new string[] {"frm_MainWindow:Scripting Toolkit Configurator"}, list_Closed.ToArray());
		}

		[Test]
		public void Start_MissingSettingsFileIsToldAndEnds()
		{
			// Without a settings file, the run must show exactly one message box and no main
			// window.
			File.Delete(str_Settings);
			str_CloseTypes = new string[] {"MessageBoxForm", "frm_MainWindow"};
			RunMain();
			Assert.AreEqual(1, list_Closed.Count);
			StringAssert.StartsWith("MessageBoxForm:", (string)list_Closed[0]);
		}

		[Test]
		public void MainWindow_ShowStatusAndShowWelcomeToggleLayout()
		{
			frm_MainWindow frm_Main = new frm_MainWindow();
			frm_Main.Show();
			MenuItem menu_Status = (MenuItem)Field(frm_Main, "menu_View_Show_Status");
			MenuItem menu_Welcome = (MenuItem)Field(frm_Main, "menu_View_Show_Welcome");
			Control pnl_MainMenu = Find(frm_Main, "pnl_MainMenu");
			Control pnl_Welcome = Find(frm_Main, "pnl_Welcome");
			Assert.IsTrue(menu_Status.Checked && menu_Welcome.Checked);

			menu_Status.PerformClick();
			Assert.IsFalse(menu_Status.Checked || Find(frm_Main, "statusBar1").Visible);
			// The panels are 105 pixels shorter than the form without the status bar and 127 with
			// it, so the bar takes 22 pixels.
			Assert.AreEqual(frm_Main.Height - 105, pnl_MainMenu.Height);
			Assert.AreEqual(frm_Main.Height - 105, pnl_Welcome.Height);
			menu_Status.PerformClick();
			Assert.IsTrue(menu_Status.Checked && Find(frm_Main, "statusBar1").Visible);
			Assert.AreEqual(frm_Main.Height - 127, pnl_MainMenu.Height);

			menu_Welcome.PerformClick();
			Assert.IsFalse(menu_Welcome.Checked || pnl_Welcome.Visible);
			// Hiding the welcome panel moves the menu panel to the left edge at the full form
			// width; showing it again puts the panel back 200 pixels to the right and 200 pixels
			// narrower.
			Assert.AreEqual(new System.Drawing.Point(0, 56), pnl_MainMenu.Location);
			Assert.AreEqual(frm_Main.Width, pnl_MainMenu.Width);
			menu_Welcome.PerformClick();
			Assert.IsTrue(menu_Welcome.Checked && pnl_Welcome.Visible);
			Assert.AreEqual(new System.Drawing.Point(200, 56), pnl_MainMenu.Location);
			Assert.AreEqual(frm_Main.Width - 200, pnl_MainMenu.Width);
		}

		[Test]
		public void MainWindow_EachTaskItemAndLinkOpensItsWizard()
		{
			// Each row holds the menu item, the link label, the wizard's flag field that must be
			// true, and the task folder under toolkit.
			string[,] str_Tasks = {
				{"menu_Tools_Tasks_Add_OSFiles", "lbl_OSFiles", "bool_OSFiles", "os"},
				{"menu_Tools_Tasks_Add_Drivers", "lbl_DriverFiles", "bool_DriverFiles", "drivers"},
				{"menu_Tools_Tasks_Add_Utilities", "lbl_UtilityFiles", "bool_UtilityFiles", "utilities"},
				{"menu_Tools_Tasks_Add_Applications", "lbl_ApplicationFiles", "bool_ApplicationFiles", "applications"},
				{"menu_Tools_Tasks_Add_Preboot", "lbl_Preboot", "bool_PrebootFiles", "preboot"}};
			frm_MainWindow frm_Main = new frm_MainWindow();
			frm_Main.Show();
			for(int i = 0; i < str_Tasks.GetLength(0); i++)
			{
				((MenuItem)Field(frm_Main, str_Tasks[i, 0])).PerformClick();
				ClickLink(frm_Main, str_Tasks[i, 1]);
				// The menu item and the link each open a wizard, so the last two open forms are
				// checked; both must be frm_OSFiles, or the foreach cast throws.
				foreach(frm_OSFiles frm_Wizard in new object[] {Application.OpenForms[Application.OpenForms.Count - 2], Application.OpenForms[Application.OpenForms.Count - 1]})
				{
					Assert.IsTrue((bool)Field(frm_Wizard, str_Tasks[i, 2]), str_Tasks[i, 0]);
					Assert.AreEqual(Path.Combine(str_Toolkit, str_Tasks[i, 3]), ((string)Field(frm_Wizard, "str_TaskDirectory")).Replace('\\', '/'));
					Assert.AreEqual(Find(frm_Wizard, "lbl_HeaderText").Text, frm_Wizard.Text);
					Assert.AreEqual(2, ((ListBox)Find(frm_Wizard, "list_OSTypes")).Items.Count);
					frm_Wizard.Close();
				}
			}

			// With no OS types, Load fails before it makes the copy thread; the wizard still closes.
			RemoveFromSettings("ostypes");
			// While it is attached, the exception from Load goes to this empty handler instead of
			// the default Windows Forms error dialog; it is removed right after so later errors
			// still surface.
			ThreadExceptionEventHandler handler_Load = delegate {};
			Application.ThreadException += handler_Load;
			frm_OSFiles frm_Empty = OpenWizard("menu_Tools_Tasks_Add_OSFiles");
			Application.ThreadException -= handler_Load;
			frm_Empty.Close();
			Assert.IsTrue(frm_Empty.IsDisposed);
		}

		[Test]
		public void MainWindow_EditionPanelsFollowSettingsFile()
		{
			// Only dos is dropped, so panels 2 to 4 read installed, not installed, installed.
			RemoveFromSettings("dos");
			frm_MainWindow frm_Main = new frm_MainWindow();
			frm_Main.Show();
			StatusBar statusBar1 = (StatusBar)Find(frm_Main, "statusBar1");
			Assert.AreEqual("WinPE: installed", statusBar1.Panels[2].Text);
			Assert.AreEqual("DOS: not installed", statusBar1.Panels[3].Text);
			Assert.AreEqual("Linux: installed", statusBar1.Panels[4].Text);
		}

		[Test]
		public void MainWindow_FileExitEndsProgramWithRunningCopy()
		{
			// Set inside the timer tick, which runs within RunMain's message loop.
			frm_OSFiles frm_Wizard = null;
			System.Windows.Forms.Timer timer_Exit = new System.Windows.Forms.Timer();
			timer_Exit.Interval = 100;
			timer_Exit.Tick += delegate
			{
				// Disposed first so the tick runs only once.
				timer_Exit.Dispose();
				Form frm_Main = Application.OpenForms["frm_MainWindow"];
				// A copy is started, and File > Exit is chosen while it still runs.
				frm_Wizard = OpenWizardAtCopy(str_Source);
				((MenuItem)Field(frm_Main, "menu_File_Exit")).PerformClick();
			};
			timer_Exit.Start();
			RunMain();
			// The copy thread must end after the exit; Join waits up to 5 seconds.
			Assert.IsTrue(((Thread)Field(frm_Wizard, "thread_Copy")).Join(5000));
			Assert.AreEqual(0, Application.OpenForms.Count);
			Assert.IsEmpty(list_Closed);
		}

		[Test]
		public void About_ShowsNameVersionAndOKCloses()
		{
			frm_MainWindow frm_Main = new frm_MainWindow();
			frm_Main.Show();
			((MenuItem)Field(frm_Main, "menu_Help_About")).PerformClick();
			Form frm_About1 = Application.OpenForms[Application.OpenForms.Count - 1];
			Assert.AreEqual("frm_About", frm_About1.GetType().Name);
			StringAssert.Contains("tkconfig", Find(frm_About1, "lbl_ProductName").Text);
			// The version is checked as a substring of the label.
			StringAssert.Contains("1.0.0.0", Find(frm_About1, "lbl_ProductVersion").Text);
			((Button)Find(frm_About1, "btn_OK")).PerformClick();
			Assert.IsTrue(frm_About1.IsDisposed);
		}

		[Test]
		public void Wizard_CopiesSourceTreeIntoTaskFolder()
		{
			frm_OSFiles frm_Wizard = OpenWizard("menu_Tools_Tasks_Add_OSFiles");
			Assert.IsTrue(Find(frm_Wizard, "tkdll_SelectOS1").Visible);
			Assert.IsFalse(Find(frm_Wizard, "tkdll_SelectPaths1").Visible || Find(frm_Wizard, "tkdll_FileCopy1").Visible);
			((ListBox)Find(frm_Wizard, "list_SpecificOS")).SelectedIndex = 0;
			// The first specific OS of the first type gives the default folder name w23_ent, which
			// becomes the target folder under toolkit/os.
			Assert.AreEqual("w23_ent", Find(frm_Wizard, "txt_DestinationPath").Text);
			StringAssert.Contains("Windows Server 2003 Enterprise, 32-bit", Find(frm_Wizard, "lbl_SourcePath").Text);
			frm_Wizard.btn_Next.PerformClick();
			Assert.IsTrue(Find(frm_Wizard, "tkdll_SelectPaths1").Visible && frm_Wizard.btn_Back.Enabled);
			Find(frm_Wizard, "txt_SourcePath").Text = str_Source;
			frm_Wizard.btn_Next.PerformClick();
			Assert.IsTrue(Find(frm_Wizard, "tkdll_FileCopy1").Visible);
			PumpUntilCopied(frm_Wizard);

			string str_Target = Path.Combine(str_Toolkit, "os/w23_ent");
			Assert.AreEqual("a", File.ReadAllText(Path.Combine(str_Target, "a.txt")));
			Assert.AreEqual("b", File.ReadAllText(Path.Combine(str_Target, "sub/b.txt")));
			Assert.AreEqual(100, ((ProgressBar)Find(frm_Wizard, "pgrs_Media")).Value);
			Assert.AreEqual(100, ((ProgressBar)Find(frm_Wizard, "pgrs_Task")).Value);
			// Three non-empty status lines: one for each copied file (a.txt and sub/b.txt) plus
			// the completion line.
			Assert.AreEqual(3, Find(frm_Wizard, "txt_Status").Text.Split(new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries).Length);
			// FileCopyThread renames Cancel to Close once the overall bar reaches 100.
			Assert.AreEqual("&Close", frm_Wizard.btn_Cancel.Text);
			frm_Wizard.btn_Cancel.PerformClick();
			Assert.IsTrue(frm_Wizard.IsDisposed);
			Assert.IsEmpty(list_Closed);
		}

		[Test]
		public void Wizard_WarningNamesOnlyInstalledEditions()
		{
			// Four cases: nothing removed, winpe removed, dos removed, and both removed.
			string[][] str_Removed = {new string[] {}, new string[] {"winpe"}, new string[] {"dos"}, new string[] {"dos", "winpe"}};
			// The first column says whether the warning names usrvars.bat (DOS), the second
			// whether it names the scenario INI files (WinPE); with winpe gone, only usrvars.bat
			// is named.
			bool[,] bool_Named = {{true, true}, {true, false}, {false, true}, {false, false}};
			for(int i = 0; i < str_Removed.Length; i++)
			{
				// The full file is restored before each case so removals don't add up.
				File.WriteAllBytes(str_Settings, byte_Settings);
				RemoveFromSettings(str_Removed[i]);
				frm_OSFiles frm_Wizard = OpenWizard("menu_Tools_Tasks_Add_OSFiles");
				((ListBox)Find(frm_Wizard, "list_SpecificOS")).SelectedIndex = 0;
				frm_Wizard.btn_Next.PerformClick();
				Control lbl_Warning = Find(frm_Wizard, "lbl_Warning");
				Assert.AreEqual(bool_Named[i, 0], lbl_Warning.Visible && lbl_Warning.Text.IndexOf("usrvars.bat") >= 0, "usrvars.bat, case " + i);
				Assert.AreEqual(bool_Named[i, 1], lbl_Warning.Visible && lbl_Warning.Text.IndexOf("scenario INI") >= 0, "INI files, case " + i);
				frm_Wizard.Close();
			}
		}

		[Test]
		public void Wizard_NextEnabledOnlyBySpecificOSAndSourcePath()
		{
			frm_OSFiles frm_Wizard = OpenWizard("menu_Tools_Tasks_Add_OSFiles");
			ListBox list_OSTypes = (ListBox)Find(frm_Wizard, "list_OSTypes");
			ListBox list_SpecificOS = (ListBox)Find(frm_Wizard, "list_SpecificOS");
			Assert.IsFalse(frm_Wizard.btn_Next.Enabled);
			list_SpecificOS.SelectedIndex = 0;
			Assert.IsTrue(frm_Wizard.btn_Next.Enabled);
			list_OSTypes.SelectedIndex = 1;
			// Choosing another OS type refills the specific list and clears its selection, so Next
			// turns off again.
			Assert.IsFalse(frm_Wizard.btn_Next.Enabled);
			Assert.AreEqual("Red Hat Enterprise Linux 4 AS, 32-bit", list_SpecificOS.Items[0]);
			list_SpecificOS.SelectedIndex = 0;
			Assert.AreEqual("rhel4_as", Find(frm_Wizard, "txt_DestinationPath").Text);

			frm_Wizard.btn_Next.PerformClick();
			Assert.IsFalse(frm_Wizard.btn_Next.Enabled);
			// A bare drive name is refused, while the root path C:\ is accepted.
			Find(frm_Wizard, "txt_SourcePath").Text = "C:";
			Assert.IsFalse(frm_Wizard.btn_Next.Enabled);
			Find(frm_Wizard, "txt_SourcePath").Text = "C:\\";
			Assert.IsTrue(frm_Wizard.btn_Next.Enabled);
			frm_Wizard.btn_Back.PerformClick();
			Assert.IsTrue(Find(frm_Wizard, "tkdll_SelectOS1").Visible && !frm_Wizard.btn_Back.Enabled);
		}

		[Test]
		public void Wizard_SecondCopyAfterBackUsesFreshThread()
		{
			frm_OSFiles frm_Wizard = OpenWizardAtCopy(str_Source);
			// Kept to prove that the second copy runs on a new Thread object.
			Thread thread_First = (Thread)Field(frm_Wizard, "thread_Copy");
			// Back must do nothing while the copy runs; the copy page stays shown.
			frm_Wizard.btn_Back.PerformClick();
			Assert.IsTrue(Find(frm_Wizard, "tkdll_FileCopy1").Visible, "Back while copying");
			PumpUntilCopied(frm_Wizard);

			// Added after the first copy, so finding it in the target proves the second copy
			// really ran.
			File.WriteAllText(Path.Combine(str_Source, "c.txt"), "c");
			frm_Wizard.btn_Back.PerformClick();
			Assert.IsTrue(Find(frm_Wizard, "tkdll_SelectPaths1").Visible);
			frm_Wizard.btn_Next.PerformClick();
			Assert.AreNotSame(thread_First, Field(frm_Wizard, "thread_Copy"));
			PumpUntilCopied(frm_Wizard);
			Assert.IsTrue(File.Exists(Path.Combine(str_Toolkit, "os/w23_ent/c.txt")));
		}

		[Test]
		public void Wizard_CancelStopsRunningCopy()
		{
			// No events are pumped, so the copy waits on its first control update.
			frm_OSFiles frm_Wizard = OpenWizardAtCopy(str_Source);
			Thread thread_Copy = (Thread)Field(frm_Wizard, "thread_Copy");
			frm_Wizard.btn_Cancel.PerformClick();
			Assert.IsTrue(frm_Wizard.IsDisposed);
			Assert.IsTrue(thread_Copy.Join(5000));
			Pump(200);
			// No file may reach the target, even after 200 ms of pumping.
			Assert.IsFalse(File.Exists(Path.Combine(str_Toolkit, "os/w23_ent/a.txt")));
			Assert.IsEmpty(list_Closed);
		}

		[Test]
		public void Wizard_ClosingOverRunningCopyAsksAndNoKeepsOpen()
		{
			frm_OSFiles frm_Wizard = OpenWizardAtCopy(str_Source);
			// The close confirmation is answered No, which must leave the wizard open with the
			// copy still running.
			str_Answer = "No";
			frm_Wizard.Close();
			Assert.AreEqual(1, list_Closed.Count);
			Assert.IsFalse(frm_Wizard.IsDisposed);
			PumpUntilCopied(frm_Wizard);
			frm_Wizard.Close();
			// Once the copy has ended, closing asks nothing, so the count stays at 1.
			Assert.AreEqual(1, list_Closed.Count);
			Assert.IsTrue(frm_Wizard.IsDisposed);
		}

		[Test]
		public void Wizard_MissingSourceIsToldThroughMessageBox()
		{
			// A missing source must end the copy with one message box titled Copy Files and create
			// no target folder.
			frm_OSFiles frm_Wizard = OpenWizardAtCopy(Path.Combine(str_Source, "missing"));
			PumpUntilCopied(frm_Wizard);
			Assert.AreEqual(new string[] {"MessageBoxForm:Copy Files"}, list_Closed.ToArray());
			Assert.IsFalse(Directory.Exists(str_Toolkit));
		}

		[Test]
		public void Settings_WriteToXMLSetsEveryNodeOfName()
		{
			string str_File = Path.Combine(str_Source, "w.xml");
			// The element a appears twice, once nested, so xx3 shows both were rewritten and c was
			// left alone.
			File.WriteAllText(str_File, "<r><a>1</a><b><a>2</a></b><c>3</c></r>");
			new tk_xml().WriteToXML(str_File, "a", "x");
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(str_File);
			Assert.AreEqual("xx3", xmlDoc.DocumentElement.InnerText);
			Assert.IsEmpty(list_Closed);
			// A file that can't be read is told, not passed over as written.
			new tk_xml().WriteToXML(Path.Combine(str_Source, "missing.xml"), "a", "x");
			Assert.AreEqual(1, list_Closed.Count);
		}

		[Test]
		public void Settings_CheckNodeExistsFindsAndMisses()
		{
			// winpe is in the settings file and solaris isn't.
			Assert.IsTrue(new tk_xml().CheckNodeExists("winpe", "tkconfig.xml"));
			Assert.IsFalse(new tk_xml().CheckNodeExists("solaris", "tkconfig.xml"));
		}

		[Test]
		public void Settings_WriteToTKConfigChangesFileBesideProgram()
		{
			// toolkitpath is read back to show the other nodes are untouched.
			new frm_SplashScreen().WriteToTKConfig("version", "2.5");
			Assert.AreEqual("2.5", SettingsText("version"));
			Assert.AreEqual("toolkit", SettingsText("toolkitpath"));
		}
	}
}
