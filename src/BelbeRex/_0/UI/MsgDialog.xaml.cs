/*
 * Shows a message window with a title and text, styled by message kind, and reports which button
 * closed it. The constructor fills in the text and then lets ApplyTheme set the header, icon and
 * primary button for the chosen kind. Each button handler sets Result before closing the window,
 * so a caller reads Result only after the window has closed.
 */
using System.Windows;
using System.Windows.Media;

namespace BelbeRex._0.UI
{
    public partial class MsgDialog : Window
    {
        /// <summary>
        /// Starts false, so closing the window any way other than PrimaryBtn leaves the answer as
        /// false.
        /// </summary>
        public bool Result { get; private set; } = false;

        public MsgDialog(string message, string title, MsgType type)
        {
            // Must run first, because the named elements set below do not exist until the XAML has
            // loaded.
            InitializeComponent();
            MessageText.Text = message;
            TitleText.Text = title;

            // Runs after the text is set. It changes only colours, the icon and, for Confirm, the
            // buttons.
            ApplyTheme(type);

            // Pressing the left mouse button anywhere on the window starts a drag, so the user can
            // move the window by its body.
            this.MouseLeftButtonDown += (s, e) => { DragMove(); };
        }

        private void ApplyTheme(MsgType type)
        {
            // A value that matches none of the cases leaves every element as the XAML defines it.
            switch (type)
            {
                // Each case uses one colour string for the header, the icon fill and the primary
                // button, so the three always match.
                case MsgType.Info:
                    HeaderBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
                    IconPath.Data = Geometry.Parse("M12,2C6.48,2 2,6.48 2,12s4.48,10 10,10 10-4.48 10-10S17.52,2 12,2zm1,15h-2v-6h2v6zm0-8h-2V7h2v2z");
                    IconPath.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
                    PrimaryBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
                    break;
                case MsgType.Warn:
                    HeaderBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f39c12"));
                    IconPath.Data = Geometry.Parse("M1,21h22L12,2 1,21zm12-3h-2v-2h2v2zm0-4h-2v-4h2v4z");
                    IconPath.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f39c12"));
                    PrimaryBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#f39c12"));
                    break;
                case MsgType.Error:
                    HeaderBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#e74c3c"));
                    IconPath.Data = Geometry.Parse("M12,2C6.47,2 2,6.47 2,12s4.47,10 10,10 10-4.47 10-10S17.53,2 12,2zm5,13.59L15.59,17 12,13.41 8.41,17 7,15.59 10.59,12 7,8.41 8.41,7 12,10.59 15.59,7 17,8.41 13.41,12 17,15.59z");
                    IconPath.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#e74c3c"));
                    PrimaryBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#e74c3c"));
                    break;
                case MsgType.Success:
                    HeaderBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#2ecc71"));
                    IconPath.Data = Geometry.Parse("M12,2C6.48,2 2,6.48 2,12s4.48,10 10,10 10-4.48 10-10S17.52,2 12,2zm-2,15l-5-5 1.41-1.41L10,14.17l7.59-7.59L19,8l-9,9z");
                    IconPath.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#2ecc71"));
                    PrimaryBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#2ecc71"));
                    break;
                // Only Confirm relabels the primary button and makes SecondaryBtn visible, which
                // gives the user two choices.
                case MsgType.Confirm:
                    HeaderBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
                    IconPath.Data = Geometry.Parse("M12,2C6.48,2 2,6.48 2,12s4.48,10 10,10 10-4.48 10-10S17.52,2 12,2zm1,17h-2v-2h2v2zm2.07-7.75l-.9.92C13.45,12.9 13,13.5 13,15h-2v-.5c0-1.1.45-2.1 1.17-2.83l1.24-1.26c.37-.36.59-.86.59-1.41 0-1.1-.9-2-2-2s-2,.9-2,2H8c0-2.21 1.79-4 4-4s4,1.79 4,4c0,.88-.36,1.68-.93,2.25z");
                    IconPath.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
                    PrimaryBtn.Content = "Yes";
                    PrimaryBtn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#3498db"));
                    SecondaryBtn.Visibility = Visibility.Visible;
                    break;
            }
        }

        private void PrimaryBtn_Click(object sender, RoutedEventArgs e)
        {
            // Set before Close so the answer is already in place when the window is gone.
            Result = true;
            this.Close();
        }

        private void SecondaryBtn_Click(object sender, RoutedEventArgs e)
        {
            // Sets false explicitly, so choosing SecondaryBtn gives the same Result as closing the
            // window.
            Result = false;
            this.Close();
        }
    }
}
