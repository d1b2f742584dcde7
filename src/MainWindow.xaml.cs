using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Copy_School_E_Mail
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private JsonModel jsonModel;

        public MainWindow()
        {
            InitializeComponent();
            // The settings file is looked up beside the executable rather than in the working
            // directory, so a launch from elsewhere still finds it.
            string exePath = Assembly.GetEntryAssembly().Location;
            string directory = System.IO.Path.GetDirectoryName(exePath);
            string path = directory + "\\Email.json";

            using StreamReader reader = new StreamReader(path);
            string json = reader.ReadToEnd();
            jsonModel = JsonConvert.DeserializeObject<JsonModel>(json);


            // Wenn es Donnerstag ist wird TBZ angezeigt, ansonsten BMS
            if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
            {
                // The weekday comes from local time.
                Text_Box_Email.Text = jsonModel.TBZ;
            }
            else
                Text_Box_Email.Text = jsonModel.BMS;                 
        }

        /// <summary>
        /// Lädt TBZ Email in TextBox und versteckt den grünen hacken.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TBZ_Click(object sender, RoutedEventArgs e)
        {
            // The check mark is cleared only when the shown address changes, so clicking the
            // school already shown keeps it.
            if (Text_Box_Email.Text != jsonModel.TBZ)
            {
                if(img_grüner_hacken.Visibility == Visibility.Visible)
                {
                    img_grüner_hacken.Visibility = Visibility.Hidden;
                }
                Text_Box_Email.Text = jsonModel.TBZ;
            }
        }

        /// <summary>
        /// Copiert die email und schließt das Programm.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TBZ_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Passing true keeps the address on the clipboard after the process exits below.
            Clipboard.SetDataObject(jsonModel.TBZ, true);
            // Ends the process at once with the current exit code.
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Lädt BMS email in TextBox und versteckt den grünen hacken.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_BMS_Click(object sender, RoutedEventArgs e)
        {
            if (Text_Box_Email.Text != jsonModel.BMS)
            {               
                if (img_grüner_hacken.Visibility == Visibility.Visible)
                {
                    img_grüner_hacken.Visibility = Visibility.Hidden;
                }
                Text_Box_Email.Text = jsonModel.BMS;
            }
        }
         /// <summary>
         /// Copiert die email und schließt das Programm.
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void Btn_BMS_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // True keeps the address on the clipboard after exit.
            Clipboard.SetDataObject(jsonModel.BMS, true);
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Kopiert Schul-Email in Zwischenablage und zeigt grünen Hacken.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Copy_Click(object sender, RoutedEventArgs e)
        {

            // Copies whatever the text box holds, including user edits, not the stored address.
            Clipboard.SetDataObject(Text_Box_Email.Text, true);  
            img_grüner_hacken.Visibility = Visibility.Visible;        
        }        
    }
}
