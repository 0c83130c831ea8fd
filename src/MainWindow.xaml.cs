using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace ZenriLix
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Duration in whole seconds for the up/down moves. It starts at 3 to match the "3" in
        /// numberLabel and in the keypad's text box, and only the P key changes it.
        /// </summary>
        private int _animationDuration = 3; //used for updating image animation duration that will come from WASDKeyboard

        public MainWindow()
        {
            InitializeComponent();
            wasdKB.OnWASDSelected += new EventHandler<WASDEventArgs>(wasdKB_OnWASDSelected); //hook to event
        }
        void wasdKB_OnWASDSelected(object sender, WASDEventArgs e)
        {
            System.Console.Out.WriteLine(e.KeySelected); //used to debug from controller (console)
            // A new storyboard is made on every key. For A, D and P it stays empty, so the later
            // Begin starts nothing.
            Storyboard sb = new Storyboard(); //base animation for program.

            switch (e.KeySelected)
            {
                case "W": //W pressed
                    eventLabel.Content = "Up Clicked!";
                    eventLabel.Foreground = Brushes.Red;

                    ThicknessAnimation imageAnimation = new ThicknessAnimation();
                    // From reads the current margin, which includes any finished move still being
                    // held, so presses add up: Top 150 becomes 100, then 50, then 0, then -50,
                    // with no limit.
                    imageAnimation.From = logoImage.Margin; //Starting margin
                    // Right and bottom margins are set to 0 here rather than copied.
                    imageAnimation.To = new Thickness(logoImage.Margin.Left, logoImage.Margin.Top - 50, 0, 0); //ending margin
                    // The duration is read when the key is pressed, so a later P does not change a
                    // move that is already running.
                    imageAnimation.Duration = new Duration(TimeSpan.FromSeconds(_animationDuration)); //duration
                    BounceEase e1 = new BounceEase();
                    e1.Bounces = 2;
                    e1.Bounciness = 1;
                    e1.EasingMode = EasingMode.EaseIn;
                    imageAnimation.EasingFunction = e1; //eastering 
                    Storyboard.SetTarget(imageAnimation, logoImage); //animation target
                    Storyboard.SetTargetProperty(imageAnimation, new PropertyPath("(Image.Margin)")); //animation property being changed
                    sb.Children.Add(imageAnimation); //add animation to storyboard
                    break;
                case "A": //A pressed (Event Label)
                    eventLabel.Content = "Left Clicked!";
                    eventLabel.Foreground = Brushes.Green;
                    break;
                case "S": //S pressed
                    eventLabel.Content = "Down Clicked!";
                    eventLabel.Foreground = Brushes.Blue;

                    ThicknessAnimation imageAnimation2 = new ThicknessAnimation();
                    imageAnimation2.From = logoImage.Margin;
                    // This is the mirror of W: Top 150 becomes 200, then 250.
                    imageAnimation2.To = new Thickness(logoImage.Margin.Left, logoImage.Margin.Top + 50, 0, 0);
                    imageAnimation2.Duration = new Duration(TimeSpan.FromSeconds(_animationDuration));
                    ElasticEase e2 = new ElasticEase();
                    e2.Springiness = 1;
                    e2.Oscillations = 3;
                    e2.EasingMode = EasingMode.EaseInOut;
                    imageAnimation2.EasingFunction = e2;
                    Storyboard.SetTarget(imageAnimation2, logoImage);
                    Storyboard.SetTargetProperty(imageAnimation2, new PropertyPath("(Image.Margin)"));
                    sb.Children.Add(imageAnimation2);
                    break;
                case "D": //D pressed
                    eventLabel.Content = "Right Clicked!";
                    eventLabel.Foreground = Brushes.Orange;
                    break;
                case "P":
                    // A negative duration would make the next W or S throw, so it is refused here
                    // and the keypad's catch shows its message; label and duration stay as they were.
                    if (e.TextBoxValue < 0) throw new ArgumentOutOfRangeException("e", "The duration can't be negative.");
                    numberLabel.Content = e.TextBoxValue;
                    // This only affects W and S presses that come after it.
                    _animationDuration = e.TextBoxValue;
                    break;
            }
            sb.Begin(); //start animation for either animation case
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            BitmapImage bi3 = new BitmapImage();
            bi3.BeginInit();
            // The relative path resolves against the application's own resources, so the file must
            // be built into the assembly at that path.
            bi3.UriSource = new Uri("/Resources/Images/iphone1.png",
                                    UriKind.Relative);
            bi3.EndInit();
            logoImage3.Source = bi3; //note we could've done this in Xaml. This is for demo only.
            // Uniform keeps the picture's aspect ratio inside the 100x100 box.
            logoImage3.Stretch = Stretch.Uniform;
        }
    }
}
