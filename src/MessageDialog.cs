/*
 * Builds modal ModernDialog popups that show an image and a message with one or two styled
 * buttons. Each method fills a new Infodialogcontent, wraps it in a dialog sized to its content,
 * and blocks in ShowDialog until the dialog closes. The two-button variants report the choice
 * through a static flag in global_var. Click handlers write the flag, and the method reads it back
 * after ShowDialog returns, so the flag is shared state that is reset before each show. Button
 * styles derive from the application resource keyed PawButton.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using FirstFloor.ModernUI.Windows.Controls;
using FirstFloor.ModernUI.Windows;
using System.Windows.Threading;
using SecureEraseTool.Pages;
using FirstFloor.ModernUI.Windows.Media;
using Microsoft.Win32;

namespace SecureEraseTool
{
    public class MessageDialog
    {
        public static ModernDialog DialogStart = null; 
        public static Button btn_Start = null; 
        
        /// <summary>
        /// Returns once the user clicks OK or closes the window, and gives back no result.
        /// </summary>
        public static void MessageDialogwithOK(string dialogTitle, string imageURI, string contentText)
        {
            Infodialogcontent IDC = new Infodialogcontent();
            // The image path is resolved as a relative URI, such as the /Images/ paths that
            // callers pass.
            IDC.InfoContentImage.Source = new BitmapImage(new Uri(@imageURI, UriKind.Relative));
            IDC.InfoContentTB.Text = contentText;

            ModernDialog Dialog = new ModernDialog(true) { Title = dialogTitle, Content = IDC, SizeToContent = SizeToContent.WidthAndHeight };
            // Each button gets its own Style based on PawButton, and FindResource throws if that
            // key is missing from the application resources.
            Button BtnOk = new Button { Content = Resources.Resources.LOk , Style = new Style(typeof(Button), Application.Current.FindResource("PawButton") as Style) };
            BtnOk.Click += (ss, ee) => { Dialog.Close(); };
            Dialog.Buttons = new Button[] { BtnOk };
            Dialog.ShowDialog();
        }

        /// <summary>
        /// Returns true only when OK was clicked, while Cancel or closing the window yields false.
        /// </summary>
        public static bool MessageDialogwithOKCancel(string dialogTitle, string imageURI, string contentText)
        {
            Infodialogcontent IDC = new Infodialogcontent();
            IDC.InfoContentImage.Source = new BitmapImage(new Uri(@imageURI, UriKind.Relative));
            IDC.InfoContentTB.Text = contentText;

            ModernDialog Dialog = new ModernDialog(true) { Title = dialogTitle, Content = IDC, SizeToContent = SizeToContent.WidthAndHeight };
            Button BtnOk = new Button { Content = Resources.Resources.LOk , Style = new Style(typeof(Button), Application.Current.FindResource("PawButton") as Style) };
            Button BtnCancel = new Button { Content = Resources.Resources.LCancel , Style = new Style(typeof(Button), Application.Current.FindResource("PawButton") as Style) };
            BtnOk.Click += (ss, ee) => { Dialog.Close(); global_var.bOKdeleteTask=true; };
            BtnCancel.Click += (ss, ee) => { Dialog.Close(); global_var.bOKdeleteTask=false; };
            // Cancel comes first in the array, so it is placed before OK in the button row.
            Dialog.Buttons = new Button[] { BtnCancel, BtnOk };
            // Closing the window without a button leaves this false, as Cancel does.
            global_var.bOKdeleteTask = false;
            Dialog.ShowDialog();

            return global_var.bOKdeleteTask;
        }

        /// <summary>
        /// Follows the same pattern as the OK/Cancel dialog but writes global_var.bYesNo, leaving
        /// bOKdeleteTask untouched.
        /// </summary>
        public static bool MessageDialogwithYesNo(string dialogTitle, string imageURI, string contentText)
        {
            Infodialogcontent IDC = new Infodialogcontent();
            IDC.InfoContentImage.Source = new BitmapImage(new Uri(@imageURI, UriKind.Relative));
            IDC.InfoContentTB.Text = contentText;

            ModernDialog Dialog = new ModernDialog(true) { Title = dialogTitle, Content = IDC, SizeToContent = SizeToContent.WidthAndHeight };
            Button BtnYes = new Button { Content = Resources.Resources.LYes , Style = new Style(typeof(Button), Application.Current.FindResource("PawButton") as Style) };
            Button BtnNo = new Button { Content = Resources.Resources.LNo , Style = new Style(typeof(Button), Application.Current.FindResource("PawButton") as Style) };
            BtnYes.Click += (ss, ee) => { Dialog.Close(); global_var.bYesNo = true; };
            BtnNo.Click += (ss, ee) => { Dialog.Close(); global_var.bYesNo = false; };
            Dialog.Buttons = new Button[] { BtnNo, BtnYes };
            // Closing the window without a button leaves this false, as No does.
            global_var.bYesNo = false;
            Dialog.ShowDialog();
            // This returns the Yes/No choice stored in global_var.bYesNo by the button handlers.
            // It is false when the window was closed without one.
            return global_var.bYesNo;
        }
    }
}
