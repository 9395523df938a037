using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Threading;

namespace NGHelp
{
    /// <summary>
    /// Enum to identify the help screens
    /// </summary>
    public enum HelpScreenState
    {
        /// <summary>
        /// Member names become HelpScreens keys through ToString(). Showing a state that has no
        /// entry in InitHelpTopics makes the dictionary indexer throw, and the callers swallow the
        /// error or fall back.
        /// </summary>
        HelpMain,
        Overview,
        QuicStartInfo,
        NewConfig,
        NewConfigDetails,
        ConnectedScanners,
        DiscoverScanners,
        LoadConfig,
        ScannerNotConnected,
        USBConnection,
        RS232Connection,
        SPCIConnection,
        ConfigSummary,
        NameNotes ,
        CableConnections,
        Symbologies,
        ADF,
        ADFDetails,
        ADFRules,
        DLSetting,
        Imaging,
        General,
        PrintOptions,
        Wireless,
        LoadPrint,
        PrintReport,
        ParameterReport,
        BarcodeReport,
        ActivityReport,
        ScannerListReport,
        DataViewReport,
        DataFormattingLibrary,
        LoadToScanner,
        CheckForUpdates,
        FirmwareDownload,
        CloneScanner,
        QuickStartReporting,
        QuickStartConnectedScanners,
        QuickStartADF,
        AutoDetectRSM,
        OpenSrcLIC,
        ScannerLEDStates,
        DataView,
        DataValidationReport,
        Preferences,
        ScannerListReportOnline,
        ScannerListReportOffline,

    }

    //Bind all the help menus to F1 key. For each Help group, define the root folder
    public enum HelpGroup
    {
        /// <summary>
        /// Names key HelpGroupList through ToString(). Window is the zero value, so a control with
        /// no HelpGroup attached reports Window. About has no folder entry; ShowHelpTopic handles
        /// it before any lookup.
        /// </summary>
        Window,
        Root,
        GettingStrated,
        Misc,
        Symbologies,
        About,
        HostInterface,
        QuickStartInfo,
        Firmware
    }

    /// <summary>
    ///  This class will manage the help screens All the tabs will call this class to 
    ///  show appropriate help screens
    /// </summary>
    public class NGHelpProvider
    {         
        private const string HELP_LOCATION = "Languages";
        private const string HELP_DEFAULT_CULTURE = "en-us";
        private const string HELP_FILENAME = "NGHelp.chm";
        /// <summary>
        /// This is also the HelpTOC key used when a control supplies no page ID.
        /// </summary>
        private const string DEFAULT_HELP_TOPIC = "HLP10000";
        private const string ERROR_HELP_FILE_NOT_FOUND = "Help File not found";
        private const int DATA_VIEW_TAB_INDEX = 1;
        private static Form helpParentForm = new Form();

        /// <summary>
        /// The following table maps HelpTopic Ids to HTML file names
        /// </summary>
        private static Dictionary<string, string> HelpTOC = new Dictionary<string, string>();
        private static Dictionary<string, string> HelpGroupList = new Dictionary<string, string>();

        //The following Table will list the available screens (based on tabs)
        private static Dictionary<string, string> HelpScreens = new Dictionary<string, string>();

        /// <summary>
        /// Stores the help state for each tab on which the F1 key was pressed 
        /// </summary>
        private static List<HelpScreenState> TabScreenStates = new List<HelpScreenState>();

        private static string helpNamespace;
        private static HelpScreenState CurHelpScreenState;
        private static int currentTab = 0;

        /// <summary>
        /// Attached property for storing the HelpPageID (identifier) on a control.
        /// </summary>
        public static readonly DependencyProperty HelpPageIDProperty =
            DependencyProperty.RegisterAttached("HelpPageID", typeof(String), typeof(NGHelpProvider));

        public static string GetHelpPageID(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpPageIDProperty);
        }

        public static void SetHelpPageID(DependencyObject obj, string value)
        {
            obj.SetValue(HelpPageIDProperty, value);
        }

        /// <summary>
        /// Attached property for storing the HelpTopic string on a control.
        /// </summary>
        public static readonly DependencyProperty HelpTopicProperty =
            DependencyProperty.RegisterAttached("HelpTopic", typeof(String), typeof(NGHelpProvider));

        public static string GetHelpTopic(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpTopicProperty);
        }

        public static void SetHelpTopic(DependencyObject obj, string value)
        {
            obj.SetValue(HelpTopicProperty, value);
            
        }

        /// <summary>
        /// Attached property for storing the source control name on a control.
        /// </summary>
        public static readonly DependencyProperty SourceControlNameProperty =
            DependencyProperty.RegisterAttached("SourceControlName", typeof(String), typeof(NGHelpProvider));

        public static string GetSourceControlName(DependencyObject obj)
        {
            return (string)obj.GetValue(SourceControlNameProperty);
        }

        public static void SetSourceControlName(DependencyObject obj, string value)
        {
            obj.SetValue(SourceControlNameProperty, value);

        }
        /// <summary>
        /// Attached property for storing the source control type on a control.
        /// </summary>
        public static readonly DependencyProperty SourceControlTypeProperty =
            DependencyProperty.RegisterAttached("SourceControlType", typeof(String), typeof(NGHelpProvider));

        public static string GetSourceControlType(DependencyObject obj)
        {
            return (string)obj.GetValue(SourceControlTypeProperty);
        }

        public static void SetSourceControlType(DependencyObject obj, string value)
        {
            obj.SetValue(SourceControlTypeProperty, value);

        }

        /// <summary>
        /// Attached property for storing the HelpLevel string on a control.
        /// </summary>
        public static readonly DependencyProperty HelpLevelProperty =
            DependencyProperty.RegisterAttached("HelpLevel", typeof(String), typeof(NGHelpProvider));

        public static string GetHelpLevel(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpLevelProperty);
        }

        public static void SetHelpLevel(DependencyObject obj, string value)
        {
            obj.SetValue(HelpLevelProperty, value);

        }

        /// <summary>
        /// Attached property for storing the HelpGroup Type on a control.
        /// </summary>
        public static readonly DependencyProperty HelpGroupProperty =
            DependencyProperty.RegisterAttached("HelpGroup", typeof(HelpGroup), typeof(NGHelpProvider));

        public static HelpGroup GetHelpGroup(DependencyObject obj)
        {
            return (HelpGroup)obj.GetValue(HelpGroupProperty);
        }

        public static void SetHelpGroup(DependencyObject obj, HelpGroup value)
        {
            obj.SetValue(HelpGroupProperty, value);
        }

        /// <summary>
        /// Attached Property for storing the help menu name
        /// </summary>
        public static readonly DependencyProperty HelpTextProperty =
            DependencyProperty.RegisterAttached("HelpText", typeof(String), typeof(NGHelpProvider));

        public static string GetHelpText(DependencyObject obj)
        {
            return (string)obj.GetValue(HelpTextProperty);
        }

        public static void SetHelpText(DependencyObject obj, string value)
        {
            obj.SetValue(HelpTextProperty, value);
        }

        /// <summary>
        /// The current Help Window being displayed
        /// </summary>
        private static HelpScreenState CurrentHelpScreenState = HelpScreenState.Overview;

        static NGHelpProvider()
        {

            // The culture-specific file wins. If it is absent, the en-us copy is used, for example
            // StartupPath + "\Languages\en-us\NGHelp.chm". The chosen path becomes helpNamespace,
            // which every Help.ShowHelp call in this class opens.
            try
            {
                //based on Current culture Initialize default value. if it fails then point to en-us folder
                string pathtocurrenthelp = System.Windows.Forms.Application.StartupPath
                    + "\\" + NGHelpProvider.HELP_LOCATION + "\\"
                    + System.Windows.Forms.Application.CurrentCulture.ToString() + "-fr\\" + 
                    NGHelpProvider.HELP_FILENAME;

                //If fails then point to the en-us folder (default).
                if (File.Exists(pathtocurrenthelp))
                {
                    helpNamespace = pathtocurrenthelp;
                }
                else //point to the default location
                {
                    pathtocurrenthelp = System.Windows.Forms.Application.StartupPath
                                 + "\\" + NGHelpProvider.HELP_LOCATION + "\\"
                                 + NGHelpProvider.HELP_DEFAULT_CULTURE + "\\" +
                                 NGHelpProvider.HELP_FILENAME;
               
                    if (File.Exists(pathtocurrenthelp))
                    {
                        helpNamespace = pathtocurrenthelp;
                    }
                    else //throw exception
                    {
                        // When neither the culture folder nor the en-us folder has the file, this
                        // throw jumps past InitHelpTopics and the Help command binding. The empty
                        // catch then leaves helpNamespace null, every lookup table empty, and F1
                        // unbound for the whole class.
                        throw new Exception(ERROR_HELP_FILE_NOT_FOUND);                        
                    }
                }

                //Initialize the dataStructures
                InitHelpTopics();

                //Register for Help handling for all controls of FrameworkElement
                // (it covers Window and UserControl)
                CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement),
                            new CommandBinding(ApplicationCommands.Help, OnExecuteHelp, HelpCanExecute));
            }
            catch (Exception)
            {
               
            }

        }

        /// <summary>
        /// This function will map each control's HTML file name to the identifier (Help Topic)
        /// The root HTML file will have this information.
        /// </summary>
        private static void InitHelpTopics()
        {
            // These tables are filled only once, from the static constructor. Dictionary.Add
            // throws on a duplicate key, and the catch then silently drops every entry after it,
            // so each key must stay unique.
            try
            {
                //Initialize the Tabs With Default State (the first tab); the tab indexes will 
                //allow NGHelpProvider to show appropriate screen 
                TabScreenStates.Add(HelpScreenState.HelpMain);
                // Index 0 is seeded here so that currentTab's starting value of 0 resolves to
                // Start_Tab before any tab registers its own state.
                HelpScreens.Add(HelpScreenState.HelpMain.ToString(), "Tabs_Screens_Menus\\Start_Tab");

                //Setup the Help Screens dictionary to capture support screens for each of the tabs
                HelpScreens.Add(HelpScreenState.QuicStartInfo.ToString(), "Quick_Startup_Info\\Quick_Start");
                HelpScreens.Add(HelpScreenState.Overview.ToString(), "Miscellaneous\\123Scan_Overview");
                HelpScreens.Add(HelpScreenState.NewConfig.ToString(), "Scanner_Configuration\\Create_New_Config_File");
                HelpScreens.Add(HelpScreenState.NewConfigDetails.ToString(), "Scanner_Configuration\\Create_New_Config_File");
                HelpScreens.Add(HelpScreenState.DiscoverScanners.ToString(), "Tabs_Screens_Menus\\Discovered_Scanners_Tab");
                HelpScreens.Add(HelpScreenState.ConnectedScanners.ToString(), "Scanner_Configuration\\Create_New_Config_File");
                HelpScreens.Add(HelpScreenState.ScannerNotConnected.ToString(), "Scanner_Configuration\\Scanner_is_Not_Connected");
                HelpScreens.Add(HelpScreenState.USBConnection.ToString(), "Hosts\\USB");
                HelpScreens.Add(HelpScreenState.RS232Connection.ToString(), "Hosts\\Host_Interface_RS-232");
                HelpScreens.Add(HelpScreenState.SPCIConnection.ToString(), "Hosts\\Host_Interface_RS-232");
                HelpScreens.Add(HelpScreenState.Symbologies.ToString(), "Scanner_Configuration\\Change_Your_Bar_Code_Settings");
                HelpScreens.Add(HelpScreenState.NameNotes.ToString(), "Tabs_Screens_Menus\\Name_and_Notes");
                HelpScreens.Add(HelpScreenState.CableConnections.ToString(), "Hosts\\What_Cable_Using_to_Connect_scr");
                HelpScreens.Add(HelpScreenState.ADF.ToString(), "Tabs_Screens_Menus\\Modify_Data_Simple");
                HelpScreens.Add(HelpScreenState.ADFRules.ToString(), "Tabs_Screens_Menus\\Modify_Data_Program_ADF");
                HelpScreens.Add(HelpScreenState.General.ToString(), "Tabs_Screens_Menus\\General");
                HelpScreens.Add(HelpScreenState.Imaging.ToString(), "Imaging\\Change_Image_Settings");
                HelpScreens.Add(HelpScreenState.LoadPrint.ToString(), "Tabs_Screens_Menus\\Load_and_Print");
                HelpScreens.Add(HelpScreenState.ADFDetails.ToString(), "Data_Formatting_(ADF)\\data_formatting_library");
                HelpScreens.Add(HelpScreenState.ConfigSummary.ToString(), "Tabs_Screens_Menus\\Configuration_Summary");
                HelpScreens.Add(HelpScreenState.ParameterReport.ToString(), "Reports\\Parameter_Settings_Report");
                HelpScreens.Add(HelpScreenState.BarcodeReport.ToString(), "Printing\\Printing_Overview");
                HelpScreens.Add(HelpScreenState.ActivityReport.ToString(), "Reports\\Activity_Report");
                HelpScreens.Add(HelpScreenState.ScannerListReport.ToString(), "Reports\\Inventory_Report");
                HelpScreens.Add(HelpScreenState.CheckForUpdates.ToString(), "Scanner_Configuration\\Check_for_Updates");
                HelpScreens.Add(HelpScreenState.FirmwareDownload.ToString(), "Firmware\\Update_Firmware");
                HelpScreens.Add(HelpScreenState.LoadToScanner.ToString(), "Scanner_Configuration\\Loading_Configuration_File");
                HelpScreens.Add(HelpScreenState.Wireless.ToString(), "Tabs_Screens_Menus\\Wireless_-_Bluetooth");
                HelpScreens.Add(HelpScreenState.LoadConfig.ToString(), "Scanner_Configuration\\Loading_Configuration_File");
                HelpScreens.Add(HelpScreenState.CloneScanner.ToString(), "Quick_Startup_Info\\quick_start_cloning_settings");
                HelpScreens.Add(HelpScreenState.QuickStartConnectedScanners.ToString(), "Tabs_Screens_Menus\\Discovered_Scanners_Tab");
                HelpScreens.Add(HelpScreenState.QuickStartReporting.ToString(), "Reports\\TOC_Reports");
                HelpScreens.Add(HelpScreenState.QuickStartADF.ToString(), "Data_Formatting_(ADF)\\TOC_Data_Formatting");
                // These pages are also opened by dedicated Show methods with literal paths. Keep
                // the two in step.
                HelpScreens.Add(HelpScreenState.AutoDetectRSM.ToString(), "Miscellaneous\\Remote_Scanner_Management_Overview");
                HelpScreens.Add(HelpScreenState.OpenSrcLIC.ToString(), "Miscellaneous\\Open_Source_Licenses");
                HelpScreens.Add(HelpScreenState.ScannerLEDStates.ToString(), "Miscellaneous\\Scanner_LED_States_during_app_use");
                // The same path is hard-coded in ShowHelpDataView. A renamed page must change in
                // both places.
                HelpScreens.Add(HelpScreenState.DataView.ToString(), "Tabs_Screens_Menus\\Data View_Tab");
                HelpScreens.Add(HelpScreenState.DataValidationReport.ToString(), "Reports\\Data Validation_Report");
                //Special support for Preferences menu;Note: Preferences command is invoked from the top menu
                // of main window
                HelpScreens.Add(HelpScreenState.Preferences.ToString(), "Tabs_Screens_Menus\\Preferences_Menu");

               
                // HelpGroupList supplies the folder that prefixes a HelpTOC page name in
                // DisplayDetailedHelpTopic and in the Symbologies branch.
                HelpGroupList.Add(HelpGroup.Window.ToString(),"Tabs_Screens_Menus");
                ////Level 1 help doucment (index.htm)
                HelpTOC.Add(DEFAULT_HELP_TOPIC, "Start_Tab");

                // Root has no folder, so its pages sit at the top of the help file.
                HelpGroupList.Add(HelpGroup.Root.ToString(), "");
                HelpTOC.Add("HLP00000", "About_123Scan2");

                HelpGroupList.Add(HelpGroup.GettingStrated.ToString(), "Scanner_Configuration");
                HelpTOC.Add("HLP10010", "Create_New_Config_File");
                HelpTOC.Add("HLP10020", "program_scanner");
                HelpTOC.Add("HLP10030", "Create_New_Config_File_from_Existing");

                HelpGroupList.Add(HelpGroup.Firmware.ToString(), "Firmware");
                HelpTOC.Add("HLP10080", "Update_Firmware");

                HelpGroupList.Add(HelpGroup.Misc.ToString(), "Miscellaneous");
                HelpTOC.Add("HLP10100", "123Scan_Overview");

                HelpGroupList.Add(HelpGroup.HostInterface.ToString(), "Hosts");
                HelpTOC.Add("HLP10200", "Host_Interfaces_Overview");
                HelpTOC.Add("HLP10210", "Host_Interface_RS-232");
                HelpTOC.Add("HLP10220", "USB");

                HelpGroupList.Add(HelpGroup.Symbologies.ToString(), "Symbologies");
                HelpTOC.Add("HLP10500", "Symbologies_Overview");

                HelpGroupList.Add(HelpGroup.QuickStartInfo.ToString(), "Quick_Start_Info");
                HelpTOC.Add("HLP1005", "Quick_Startup_Instructions");

            }
            catch (Exception)
            {
                
            }
               
        }

        /// <summary>
        /// Checks to see if the command can execute
        /// </summary>
        public static void HelpCanExecute(Object sender, CanExecuteRoutedEventArgs args)
        {
            // This always returns true, so the Help command bound on FrameworkElement is enabled
            // for every window and control.
            args.CanExecute = true;
        }

        /// <summary>
        /// Source object must derive from DependencyObject
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public static void OnExecuteHelp(Object sender, ExecutedRoutedEventArgs args)
        {
            try
            {

                //Retrieve the help Page Id , topic, and help group, Help Text
                //This will be used to access appropriate HTML page. Except when HelpPageID
                //is empty. For empty HelpPageID will indicate to display the main page. 
                string helpPageID = "";
                string helpTopic = "";
                HelpGroup helpGroup = HelpGroup.Window;
                string controlName = "";
                // The command is bound at the class level on FrameworkElement, so the sender is
                // normally the element that handled F1. Its attached Help properties drive the
                // lookup.
                DependencyObject s = sender as DependencyObject;

                // Getters on a null s throw. So a sender that is not a DependencyObject ends in
                // the empty catch, and no help is shown.
                helpPageID = GetHelpPageID(s);
                helpTopic = GetHelpTopic(s);
                helpGroup = GetHelpGroup(s);
                string helpText = GetHelpText(s);
                controlName = GetSourceControlName(s);

                ShowHelpTopic(helpPageID, "", helpText, helpGroup);
               
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Show the main help screen (topic for the main screen)
        /// </summary>
        public static void ShowMainHelp()
        {
            try
            {
                // This looks up the same CurrentHelpScreenState key as ShowWindowHelp, starting at
                // Overview. An unmapped state is swallowed and nothing is shown.
                Help.ShowHelp(null, helpNamespace,
                    HelpScreens[CurrentHelpScreenState.ToString()] + ".htm");
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Show the help for specified screen state
        /// </summary>
        /// <param name="helpScrState"></param>
        public static void ShowHelpWindowState(HelpScreenState helpScrState)
        {
            try
            {
            Help.ShowHelp(null, helpNamespace,
                HelpScreens[helpScrState.ToString()] + ".htm");
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Show Solutions to COmmon Problems from the Main Help Screen
        /// </summary>
        public static void ShowSolutionsToCommonProblems()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                   "Troubleshooting\\Solutions_to_Common_Problems.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show Open Source Licenses help screen
        /// </summary>
        public static void ShowHelpOpenSrcLicense()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                   "Miscellaneous\\Open_Source_Licenses.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show  LED and Beep state help screen
        /// </summary>
        public static void ShowHelpLEDBeepStates()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                   "Miscellaneous\\Scanner_LED_States_during_app_use.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show ADF Inconsistence Warning. 
        /// </summary>
        public static void ShowADFInconsistenceWarning()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                   "Miscellaneous\\Help Text.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show Data View help screen
        /// </summary>
        public static void ShowHelpDataView()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                  "Tabs_Screens_Menus\\Data View_Tab.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show Release Notes help screen
        /// </summary>
        public static void ShowHelpReleaseNotes()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                  "Quick_Startup_Info\\Release_Notes.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show help Quick Start Info help screen
        /// </summary>
        public static void ShowQuickStratInfo()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                  "Quick_Startup_Info\\Quick_Start.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show Remote Scanner Management Overview help screen
        /// </summary>
        public static void ShowAutoDetectRSMOverview()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                  "Miscellaneous\\Remote_Scanner_Management_Overview.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Show Features and Programming Modes help screen
        /// </summary>
        public static void ShowFeatureMatrix()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                  "Quick_Startup_Info\\Quick_Start_FeaturesandProgramming_Modes.htm");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Set the help window  state . This API is useful from Open Cofig from controlumnistration
        /// </summary>
        /// <param name="helpScrState"></param>
        public static void SetCurentHelpWindowState(HelpScreenState helpScrState)
        {
            // ShowWindowHelp and ShowMainHelp read this. The value must have a HelpScreens entry,
            // or those calls show nothing.
            CurrentHelpScreenState = helpScrState;
        }

        /// <summary>
        /// Show the window generic help call
        /// </summary>
        public static void ShowWindowHelp()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                    HelpScreens[CurrentHelpScreenState.ToString()] + ".htm");
            
            }
            catch (Exception)
            {
                // Any failure, including a CurrentHelpScreenState with no HelpScreens entry, goes
                // to ShowMainHelp.
                ShowMainHelp();
            }
        }

        /// <summary>
        /// This falls back to the main help page if the DataView entry is missing.
        /// </summary>
        public static void ShowDataViewHelp()
        {
            try
            {
                Help.ShowHelp(null, helpNamespace,
                    HelpScreens[HelpScreenState.DataView.ToString()] + ".htm");

            }
            catch (Exception)
            {
                ShowMainHelp();
            }
        }

        /// <summary>
        /// Show about help screen
        /// </summary>
        public static void ShowMainHelpAbout()
        {
            try
            {
                // helpParentForm is created when the class loads and is passed as owner only here.
                // With no topic given, the file opens at its default page.
                Help.ShowHelp(helpParentForm, helpNamespace);

            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// The Window group with empty IDs routes to ShowWindowHelp. The empty page ID is checked
        /// first, though, so the current tab's page is what opens.
        /// </summary>
        public static void ShowCurrentScreenHelp()
        {
            ShowHelpTopic("", "", "",HelpGroup.Window);
        }

        /// <summary>
        /// This function will launch appropriate HTML page based on different parameters
        /// </summary>
        private static void DisplayDetailedHelpTopic(string helpPageID, string helpTopic, string helpText, HelpGroup helpGroup)
        {
            try
            {

                string helpHtmlTopic ="";
                // For example, group Firmware with page ID "HLP10080" and no topic gives
                // "Firmware\Update_Firmware.htm". An unknown page ID or group throws
                // KeyNotFoundException, which is swallowed here.
                if (helpPageID == null || helpPageID == "")
                {
                    helpHtmlTopic = HelpGroupList[helpGroup.ToString()] + "\\" + HelpTOC[DEFAULT_HELP_TOPIC] + ".htm";
                }
                else if (helpTopic == null || helpTopic == "")
                {
                    helpHtmlTopic = HelpGroupList[helpGroup.ToString()] + "\\" + HelpTOC[helpPageID] + ".htm";
                }
                else
                {
                    helpHtmlTopic = HelpGroupList[helpGroup.ToString()] + "\\" + HelpTOC[helpPageID] + "#" + helpTopic + ".htm";
                }
                Help.ShowHelp(null, helpNamespace, helpHtmlTopic);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This function will launch appropriate HTML page based on different parameters
        /// </summary>
        private static void ShowHelpTopic(string helpPageID, string helpTopic, string helpText, HelpGroup helpGroup)
        {
            try
            {

                // An empty page ID ignores the group and shows the page for the current tab, so
                // plain F1 follows whichever tab is active.
                if (helpPageID == null || helpPageID == "")
                {
                    // If currentTab is outside TabScreenStates, or the stored state has no
                    // HelpScreens entry, this throws. The catch below then falls back to
                    // ShowMainHelp.
                    String screenToShow = HelpScreens[TabScreenStates[currentTab].ToString()] + ".htm";
                    Help.ShowHelp(null, helpNamespace, screenToShow);
                }
                else if (helpGroup == HelpGroup.Symbologies)
                {
                    if (helpPageID == null || helpPageID == "")
                    {
                        Help.ShowHelp(null, helpNamespace,
                            HelpGroupList[HelpGroup.Symbologies.ToString()] + "\\" + HelpTOC[DEFAULT_HELP_TOPIC] + ".htm");
                    }
                    else
                    {
                        // The help text doubles as the file name, with spaces turned into
                        // underscores: "Code 128" gives "Symbologies\Code_128.htm". A null help
                        // text throws here and ends in ShowMainHelp.
                        helpText = helpText.Replace(" ", "_");
                        if (helpTopic == null || helpTopic == "")
                        {
                            Help.ShowHelp(null, helpNamespace, HelpGroupList[HelpGroup.Symbologies.ToString()] + "\\" + helpText + ".htm");
                        }
                        else
                        {
                            Help.ShowHelp(null, helpNamespace, HelpGroupList[HelpGroup.Symbologies.ToString()] + "\\" + helpText + "#" + helpTopic + ".htm");
                        }
                    }
                }

                else if (helpGroup == HelpGroup.Window)
                {
                    // The Window group ignores the page ID and the tab list. It shows the page for
                    // CurrentHelpScreenState as set through SetCurentHelpWindowState.
                    ShowWindowHelp();
                
                }
                else if (helpGroup == HelpGroup.About)
                {
                    // With no topic given, the file opens at its default page. The page ID is not
                    // used for this group.
                    Help.ShowHelp(null, helpNamespace);
                }
                else
                {
                    DisplayDetailedHelpTopic(helpPageID, helpTopic, helpText, helpGroup);
                }
            }
            catch (Exception)
            {
                //Show main screen generic help if there is a problem
                ShowMainHelp();
            }
        }

        /// <summary>
        /// API to set the current Tab State. Then F1 for this tab will show the tab specific screen instead 
        /// of the generic screen
        /// </summary>
        /// <param name="tabIndex"></param>
        /// <param name="CurHelpScreenState"></param>
        public static void SetTabScreenState(int tabIndex,HelpScreenState CurHelpScreenState)
        {
            // This only replaces an existing slot. A tab index must first be added through
            // AddTabScreen, otherwise the call does nothing.
            if (tabIndex >=0 && tabIndex <TabScreenStates.Count)
            {
                TabScreenStates[tabIndex] = CurHelpScreenState;
            }
            
        }

        /// <summary>
        /// Add dynamic screen index. This is used by discover scanners dynamic Tabs
        /// </summary>
        public static void AddTabScreen(int tabIndex,HelpScreenState CurHelpScreenState)
        {
            // This appends to the end whatever the index. Tabs must therefore be added in their
            // display order for list positions to match tab indexes.
            TabScreenStates.Add(CurHelpScreenState);

        }

        /// <summary>
        /// Remove dynamic screen index. This is used by disocver scanners dynamic tabs
        /// </summary>
        /// <param name="tabIndex"></param>
        public static void RemoveTabScreen(int tabIndex)
        {
            if ((TabScreenStates != null) && (TabScreenStates.Count > tabIndex))
            {
                // Later entries shift down by one. A tab removed before the active one leaves
                // currentTab pointing at a different state unless the caller updates CurrentTab.
                TabScreenStates.RemoveAt(tabIndex);
            }
        }

        /// <summary>
        /// Get Tab Screen state based on the tab count
        /// </summary>
        /// <param name="tabIndex"></param>
        /// <returns></returns>
        public static HelpScreenState GetTabScreenState(int tabIndex)
        {
            if (tabIndex >= 0 && tabIndex < TabScreenStates.Count)
            {
                return TabScreenStates[tabIndex];
            }

            // Out-of-range indexes return the start page state instead of throwing.
            return HelpScreenState.HelpMain;

        }

        /// <summary>
        /// Get and Set the current Help Namespace
        /// </summary>
        public static string HelpNamespace { get { return helpNamespace; } set { helpNamespace = value; } }

        /// <summary>
        /// Get and Set the current Tab
        /// </summary>
        public static int CurrentTab { get { return currentTab; } set { currentTab = value; } }
    }
}
