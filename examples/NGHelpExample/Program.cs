using System;
using System.Windows;
using System.Windows.Controls;
using NGHelp;

namespace NGHelpExample
{
    /// <summary>
    /// Plays the caller's part: a window whose tabs and tagged controls show their help page on F1
    /// </summary>
    public class Program
    {
        /// <summary>
        /// WPF creates windows and controls only on a single-threaded apartment thread; without
        /// this attribute, constructing them throws.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            //First tab: an untagged control shows the current tab's screen (Start Tab)
            TabControl tabs = new TabControl();
            tabs.Items.Add(new TabItem { Header = "Start", Content = new TextBox { Text = "F1: Start Tab" } });

            //Second tab: each tagged control shows its own page
            TextBox usb = new TextBox { Text = "F1: USB" };
            NGHelpProvider.SetHelpGroup(usb, HelpGroup.HostInterface);
            NGHelpProvider.SetHelpPageID(usb, "HLP10220");

            TextBox symbologies = new TextBox { Text = "F1: Symbologies Overview" };
            NGHelpProvider.SetHelpGroup(symbologies, HelpGroup.Symbologies);
            NGHelpProvider.SetHelpPageID(symbologies, "HLP10500");
            NGHelpProvider.SetHelpText(symbologies, "Symbologies Overview");

            StackPanel panel = new StackPanel();
            panel.Children.Add(usb);
            panel.Children.Add(symbologies);
            tabs.Items.Add(new TabItem { Header = "USB", Content = panel });
            // 1 is the zero-based index of the USB tab added just above, so it must change if the
            // tabs are reordered.
            NGHelpProvider.AddTabScreen(1, HelpScreenState.USBConnection);

            //Keep the help provider's current tab in step with the selected tab
            tabs.SelectionChanged += (sender, args) => NGHelpProvider.CurrentTab = tabs.SelectedIndex;

            Window window = new Window { Title = "NGHelp Example", Content = tabs };
            // Run blocks until the window closes.
            new Application().Run(window);
        }
    }
}
