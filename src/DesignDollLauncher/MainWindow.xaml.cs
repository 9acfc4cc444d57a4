using System;
using System.Windows;

namespace DesignDollLauncher
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public static MainWindow window;

        public MainWindow()
        {
            InitializeComponent();
            window = this;
            // The update check starts as the window opens; it reads the modifier keys held now.
            Network.UpdateCheck(this);
        }

        public void AddVersionBox(Version version)
        {
            VersionBox.Items.Add(version);
        }

        /// <summary>
        /// Enables the controls that wait for the version list.
        /// </summary>
        public void ControlEnableUpdate()
        {
            VersionBox.IsEnabled = VersionBox.Items.Count > 0;
        }
    }
}
