/*
 * A modal WPF dialog shows a message with a chosen mix of OK or Yes, No and Cancel buttons and an
 * optional text box, and reports which kind of button closed it. The static Show builds the
 * dialog, hides the controls not asked for, centres it on the owner, blocks in ShowDialog, and
 * then reads the instance field that the click handlers set. Text typed in the box reaches the
 * caller through a static property. Each constructor resets that property to empty, so it keeps a
 * value only when the latest dialog showed the box and was accepted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DesignDollLauncher
{
    /// <summary>
    /// MyMessageBox.xaml の相互作用ロジック
    /// </summary>
    public partial class MyMessageBox : Window
    {
        /// <summary>
        /// Starts as CANCELかXボタン, so closing the window by any route other than the buttons reports
        /// cancel; each click handler overwrites it before closing.
        /// </summary>
        Resulut ret;
        
        public static string インプットボックスにセットされた値 { get; private set; }

        public enum Resulut
        {
            OKかYES,
            NO,
            CANCELかXボタン
        }
        public MyMessageBox()
        {
            InitializeComponent();
            //一部のスクリーンでドラッグしているときに突然ドラッグが中止されるのを治す為、明示的にイベントを再登録している。
            WindowBar.MouseLeftButtonDown += DragMove;
            // The custom close button reuses the cancel handler, so pressing it reports
            // CANCELかXボタン.
            WindowCloseButton.MouseLeftButtonDown += Button_CancelClick;
            ret = Resulut.CANCELかXボタン;
            インプットボックスにセットされた値 = "";
        }
        protected override void OnClosed(EventArgs e)
        {
            //イベント解除し忘れるとオブジェクトがずっと参照され続け、メモリリークが起きる。
            WindowBar.MouseLeftButtonDown -= DragMove;
            WindowCloseButton.MouseLeftButtonDown -= Button_CancelClick;
            base.OnClosed(e);
        }
        public static Resulut Show(Window owner, string text ,bool キャンセルを表示するかどうか = false, bool falseならOKを表示trueならYES = false, bool NOを表示するかどうか = false, bool インプットボックスを表示するかどうか = false, string インプットボックスのデフォルト値 = "")
        {
            MyMessageBox dlg = new MyMessageBox();
            dlg.Owner = owner;

            // Exactly one of OK or Yes is shown, and it is made the default button so Enter
            // presses it.
            if (falseならOKを表示trueならYES == false)
            {
                dlg.okButton.IsDefault = true;
                dlg.yesButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                dlg.yesButton.IsDefault = true;
                dlg.okButton.Visibility = Visibility.Collapsed;
            }

            if (NOを表示するかどうか == false)
            {
                dlg.noButton.Visibility = Visibility.Collapsed;
            }

            if (キャンセルを表示するかどうか == false)
            {
                dlg.cancelButton.Visibility = Visibility.Collapsed;
            }

            if (インプットボックスを表示するかどうか == true)
            {
                dlg.InputBox.Text = インプットボックスのデフォルト値;
                dlg.InputBox.Focus();
                dlg.InputBox.SelectAll();
            }
            else
            {
                dlg.InputBox.Visibility = Visibility.Collapsed;
            }
            dlg.textBlock1.Text = text;

            double left, top;

            // The offsets of 150 and 100 centre a dialog of about 300 by 200 on the owner; an
            // owner at Left 100 and 800 wide gives 100 + 400 - 150 = 350. When the owner is not
            // Normal, its Left and Top are ignored and the position is measured from the screen
            // origin.
            if(owner.WindowState == WindowState.Normal)
            {
                left = owner.Left + owner.ActualWidth / 2.0 - 150.0;
                top = owner.Top + owner.ActualHeight / 2.0 - 100.0;
            }
            else
            {
                left = owner.ActualWidth / 2.0 - 150.0;
                top = owner.ActualHeight / 2.0 - 100.0;
            }

            dlg.Left = left;
            dlg.Top = top;

            dlg.ShowDialog();

            // Only an accepted dialog with the box shown updates the value; an emptied box falls
            // back to the default, so a cleared box with default "abc" yields "abc".
            if (インプットボックスを表示するかどうか == true && dlg.ret == Resulut.OKかYES)
            {
                if (dlg.InputBox.Text != "")
                {
                    インプットボックスにセットされた値 = dlg.InputBox.Text;
                }
                else
                {
                    インプットボックスにセットされた値 = インプットボックスのデフォルト値;
                }
            }

            return dlg.ret;
        }

        private void Button_OkClick(object sender, RoutedEventArgs e)
        {
            ret = Resulut.OKかYES;
            // Setting DialogResult closes the window, which ends ShowDialog inside Show.
            DialogResult = true;
        }

        private void Button_YesClick(object sender, RoutedEventArgs e)
        {
            ret = Resulut.OKかYES;
            DialogResult = true;
        }

        private void Button_NoClick(object sender, RoutedEventArgs e)
        {
            ret = Resulut.NO;
            DialogResult = false;
        }

        private void Button_CancelClick(object sender, RoutedEventArgs e)
        {
            ret = Resulut.CANCELかXボタン;
            DialogResult = false;
        }

        private void DragMove(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
