/*
 * Hooks the add-in into Mastercam. Init adds a ribbon tab whose buttons name the commands Run,
 * RunUserDefined2 and RunUserDefined, sends unhandled exceptions to one shared handler, and logs a
 * message once on first run. Run and RunUserDefined2 both build the MainView form and show it
 * owned by the Mastercam window, or only restore it when a form named MainView is already open.
 * RunUserDefined2 also clicks the form's button_tamam while the form is minimized. RunUserDefined
 * opens the report folder stored in the application settings, filling in a default folder first if
 * none is set.
 */
using Mastercam.Support.UI;
using Mastercam.App.Types;
using Mastercam.IO;
using Mastercam.IO.Types;
using Mastercam.Support.UI.Controls;
using System;
using System.Reflection;
using System.Windows.Forms;
using Mastercam.Drawing;
using Mastercam.App;
using System.Linq;
using CNCReportPlus.Services;
using Mastercam.Math;
using Mastercam.Drawing.Entities;
using Mastercam.Database;
using System.Diagnostics;
using System.Text;
using Mastercam.Database.Types;
using Mastercam.App.Exceptions;

namespace CNCReportPlus
{
    /// <summary>
    /// Base class for NETHook3App library. Main entry point 
    /// </summary>
    public class Main : Mastercam.App.NetHook3App
    {
        /// <summary>
        /// Implement this function to initialize local resources when the mastercam app loads
        /// 
        /// NOTE: At the end of your main app you MUST call base.Init(param) in order to make sure
        /// that it loads all resources from your app that were defined in your C#
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override MCamReturn Init(int param)
        {
            // The FTCommand values in the ribbon XML name the methods of this class that each
            // button runs.
            MastercamRibbon.InsertThirdPartyRibbonTabs(
            @"<?xml version='1.0' encoding='utf-8'?>
<Ribbon>
  <Tabs>
    <Tab Label='Norsavik CNC' KeyTip='Y1' >
      <Groups>
        <Group Label='CNC Report+' FTCommand='_CNCReportPlus_.Run' KeyTip='Y2' LauncherKeyTip='Y6'>
          <Elements>
            <Button FTCommand='_CNCReportPlus_.Run' KeyTip='Y3' LargeMode='Always' />
            <Button FTCommand='_CNCReportPlus_.RunUserDefined2' KeyTip='Y4' LargeMode='Always' />
            <Button FTCommand='_CNCReportPlus_.RunUserDefined' KeyTip='Y5' LargeMode='Always' />
          </Elements>
        </Group>
      </Groups>
    </Tab>
  </Tabs>
</Ribbon>");

            // Exceptions from any thread and from the Windows Forms message loop both go to
            // HandleUnhandledException. CatchException mode makes UI-thread exceptions raise
            // ThreadException instead of ending the process.
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => HandleUnhandledException(args.ExceptionObject as Exception);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, args) => HandleUnhandledException(args.Exception);

            // The flag is cleared and saved straight after logging, so the first-run message is
            // written only once per settings store. If the resource lookup fails, its error text
            // is logged instead.
            if (Properties.Settings.Default.FirstTimeRunning)
            {
                var getFirstTimeString = ResourceReaderService.GetString("FirstTimeRunning");
                var strApp = Assembly.GetExecutingAssembly().FullName;
                EventManager.LogEvent(MessageSeverityType.Information, strApp, getFirstTimeString.IsSuccess ? getFirstTimeString.Value : getFirstTimeString.Error);
                Properties.Settings.Default.FirstTimeRunning = false;
                Properties.Settings.Default.Save();
            }
           
            // base.Init must run last so the framework loads this add-in's resources.
            return base.Init(param);
        }

        /// <summary>
        /// A simple function that will run a dialog. Called from the xml
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override MCamReturn Run(int param)
        {
            // A MainView that is already open is only restored from minimized or maximized, so
            // repeated clicks never make a second window.
            if (Application.OpenForms["MainView"] != null)
            {
                Application.OpenForms["MainView"].WindowState = FormWindowState.Normal;
                return MCamReturn.NoErrors;
            }

            FormCollection fc = Application.OpenForms;
            bool mainViewOpen = false;
            foreach (Form frm in fc)
            {
                if (frm.Name == "MainView") { mainViewOpen = true; }
            }
            if (mainViewOpen == false)
            {

                MainView mainView = new MainView();
                // The Mastercam main window handle is wrapped as an owner, so the dialog stays in
                // front of Mastercam.
                System.Windows.Forms.IWin32Window mastercamWindow = Control.FromHandle(MastercamWindow.GetHandle().Handle);

                mainView.TopLevel = true;
                new ModelessDialogTabsHandler(mainView);
                // The form is shown only if it is still undisposed after the tabs handler is
                // attached.
                if (!mainView.IsDisposed)
                {

                    mainView.StartPosition = FormStartPosition.CenterScreen;
                    mainView.Show(mastercamWindow);


                }

            }
            else
            {

                Application.OpenForms["MainView"].Focus();
               
            }
            // Selecting Nodes[0] needs treeView2 inside panel1 to hold at least one node, or the
            // indexer throws.
            if (Application.OpenForms["MainView"] != null)
            {
                ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).Focus();
                ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).SelectedNode = ((TreeView)Application.OpenForms["MainView"].Controls["panel1"].Controls["treeView2"]).Nodes[0];
            }

            return MCamReturn.NoErrors;
        }

        public MCamReturn RunUserDefined(int param)
        {
            var getUserMessage = ResourceReaderService.GetString("UserMessage");
            var getTitle = ResourceReaderService.GetString("Title");
            // The setting holds a folder path, and "empty" is treated the same as a blank value.
            if (Properties.Settings.Default.reportfiledir == "empty" || string.IsNullOrEmpty(Properties.Settings.Default.reportfiledir))
            {
                // Falls back to the folder of the current Mastercam file, or with no file open to
                // the default report folder under the user directory.
                int folderEnd = FileManager.CurrentFileName.LastIndexOf('\\');
                // folderEnd is the last backslash, so "C:\parts\a.mcam" gives "C:\parts". With no
                // file open there is no backslash, folderEnd is -1, and CreateDirectory makes the
                // folder or returns it if it already exists.
                Properties.Settings.Default.reportfiledir = folderEnd < 0 ? System.IO.Directory.CreateDirectory(SettingsManager.UserDirectory + "Norsavik CNC\\" + translate_Lang.translate_to_English("Raporlar")).FullName : FileManager.CurrentFileName.Substring(0, folderEnd);
                Properties.Settings.Default.Save();
            }
            // Starting a directory path opens it in the shell's file browser.
            Process.Start(Properties.Settings.Default.reportfiledir.ToString());

            return MCamReturn.NoErrors;
        }

        /// <summary>
        /// Runs the report without user interaction, and only when no MainView is open yet. If one
        /// is open, it is just restored and nothing is clicked.
        /// </summary>
        public MCamReturn RunUserDefined2(int param)
        {
            //Launch an instance of your dialog
            if (Application.OpenForms["MainView"] != null)
            {
                Application.OpenForms["MainView"].WindowState = FormWindowState.Normal;
                return MCamReturn.NoErrors;
            }

            MainView mainView = new MainView();
            IWin32Window mastercamWindow = Control.FromHandle(MastercamWindow.GetHandle().Handle);

            mainView.TopLevel = true;
            new ModelessDialogTabsHandler(mainView);
            if (!mainView.IsDisposed)
            {

                mainView.StartPosition = FormStartPosition.CenterScreen;
                mainView.Show(mastercamWindow);
                // The form is minimized straight after being shown, so the automatic run happens
                // without covering Mastercam.
                mainView.WindowState = FormWindowState.Minimized;
                Button Tamam = (Button)Application.OpenForms[mainView.Name].Controls["button_tamam"];
                // PerformClick raises Click only when the button can be selected, which requires
                // it to be visible. So the button is shown just for the click and then hidden
                // again.
                Tamam.Visible = true;
                Tamam.PerformClick();
                Tamam.Visible = false;
            }


            return MCamReturn.NoErrors;
        }

        /// <summary>
        /// Shows the exception in Mastercam's dialog, then logs it as critical. The log uses the
        /// inner exception's message when there is one, since that usually holds the root cause.
        /// </summary>
        void HandleUnhandledException(Exception e)
        {
            DialogManager.Exception(new MastercamException(e.Message, e.InnerException));

            string message = e.InnerException != null ? e.InnerException.Message : e.Message;
            var strApp = Assembly.GetExecutingAssembly().FullName;
            EventManager.LogEvent(MessageSeverityType.Critical, strApp, message);
           
        }
    }
}
