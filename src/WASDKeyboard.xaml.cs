/*
 * Turns keypad clicks into OnWASDSelected events carrying the button's text and a number. Only the
 * P button reads numTextBox, converting it to an integer; every other button sends 0. For P, any
 * exception raised while converting or while a handler runs is caught and shown as a message box.
 * When the control loads, one storyboard grows, fades in and recolours three of the buttons.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace ZenriLix
{
    public partial class WASDKeyboard : UserControl
    {
        public event EventHandler<WASDEventArgs> OnWASDSelected; //event used to notify Window
        public WASDKeyboard()
        {
            InitializeComponent();
        }
        private void wasdButton_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as Button).Content.Equals("P"))
            {
                // The text is converted before the event fires, so an entry such as "4" is sent as
                // 4, while "abc" throws FormatException and no handler runs.
                try { OnWASDSelected(this, new WASDEventArgs((sender as Button).Content as string, System.Convert.ToInt32(numTextBox.Text))); }
                catch (Exception)
                {
                    // The same message appears for conversion errors and for exceptions thrown by
                    // a handler, such as a refused negative value.
                    MessageBox.Show("Enter a number only!");
                }
                //should fail with an exception when not number as you cant convert such a textbox input to a number. Used to handle that case.
            }
            else OnWASDSelected(this, new WASDEventArgs((sender as Button).Content as string, 0));
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            DoubleAnimation buttonAnimation = new DoubleAnimation();
            buttonAnimation.From = 0;
            buttonAnimation.To = 35;
            buttonAnimation.Duration = new Duration(TimeSpan.FromSeconds(1));

            DoubleAnimation buttonAnimation2 = new DoubleAnimation();
            buttonAnimation2.From = 0;
            buttonAnimation2.To = 1;
            buttonAnimation2.Duration = new Duration(TimeSpan.FromSeconds(5));

            ColorAnimation foregroundColorAnimation = new ColorAnimation();
            foregroundColorAnimation.From = Colors.HotPink;
            foregroundColorAnimation.To = Colors.Blue;
            foregroundColorAnimation.Duration = new Duration(TimeSpan.FromSeconds(3));

            // All three animations share this storyboard, so it runs for 5 seconds, the longest
            // child duration.
            Storyboard sb = new Storyboard();
            Storyboard.SetTarget(foregroundColorAnimation, sButton); //could've done this in xaml.
            Storyboard.SetTargetProperty(foregroundColorAnimation, new PropertyPath("(Button.Foreground).(SolidColorBrush.Color)")); //choose specific brush property. Can't do animation directly on "button"
            
            sb.Children.Add(foregroundColorAnimation);
            Storyboard.SetTarget(buttonAnimation, wButton);
            Storyboard.SetTargetProperty(buttonAnimation, new PropertyPath("(Button.Height)"));
            sb.Children.Add(buttonAnimation);

            Storyboard.SetTarget(buttonAnimation2, dButton);
            Storyboard.SetTargetProperty(buttonAnimation2, new PropertyPath("(Button.Opacity)"));
            sb.Children.Add(buttonAnimation2);
            sb.Begin();
        }
    }
}
