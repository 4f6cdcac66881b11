/*
 * A pin-style radio button whose check and uncheck play storyboards kept in its template.
 * OnApplyTemplate finds the PART_BtnBG grid and looks up both storyboards from its resources. The
 * Checked and Unchecked handlers then run the matching storyboard against that grid, or jump
 * straight to its end state when EnableAnimations is false. Until a template with that grid is
 * applied, both storyboards stay null and state changes play nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Valletra.WPF.Windows.Controls
{
    [TemplatePart(Name = "PART_BtnBG", Type = typeof(Grid))]
    [TemplatePart(Name = "PART_ReleasePin", Type = typeof(Storyboard))]
    [TemplatePart(Name = "PART_PushPin", Type = typeof(Storyboard))]
    public class PushPin : RadioButton
    {
        static PushPin()
        {
            // Registered without metadata, so EnableAnimations defaults to false and the two text
            // properties default to null.
            EnableAnimationsProperty = DependencyProperty.Register("EnableAnimations", typeof(bool), typeof(PushPin));
            SetStartPageTextProperty = DependencyProperty.Register("SetStartPageText", typeof(string), typeof(PushPin));
            UnsetStartPageTextProperty = DependencyProperty.Register("UnsetStartPageText", typeof(string), typeof(PushPin));

            // Makes the control take its default style, and so the template holding its parts,
            // keyed by the PushPin type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PushPin), new FrameworkPropertyMetadata(typeof(PushPin)));
        }

        public PushPin()
        {
            Checked += PushPin_Checked;
            Unchecked += PushPin_Unchecked;
        }


        #region Overrides

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.BtnBG = this.GetTemplateChild("PART_BtnBG") as Grid;
            
            if (this.BtnBG != null)
            {
                // FindResource searches the grid and then its ancestors, and throws when a key is
                // not found, so the as-casts only turn a resource of another type into null.
                this.PushPinStoryboard = this.BtnBG.FindResource("PART_PushPin") as Storyboard;
                this.ReleasePinStoryboard = this.BtnBG.FindResource("PART_ReleasePin") as Storyboard;  
            }
        }

        #endregion

        #region Private helpers

        private void PushPin_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.ReleasePinStoryboard != null)
                _RunStoryboard(this.ReleasePinStoryboard);
        }

        private void PushPin_Checked(object sender, RoutedEventArgs e)
        {
            if (this.PushPinStoryboard != null)
                _RunStoryboard(this.PushPinStoryboard);
        }

        private void _RunStoryboard(Storyboard animation)
        {
            // Passing true makes the storyboard controllable, which SkipToFill needs in order to
            // act on it with the same grid.
            animation.Begin(this.BtnBG, true);

            // With animations off, the storyboard still begins, so its final values are still
            // applied, just without visible motion.
            if (!this.EnableAnimations)
                animation.SkipToFill(this.BtnBG);
        }
        
        #endregion        

        #region Public properties

        public bool EnableAnimations
        {
            get { return (bool)GetValue(EnableAnimationsProperty); }
            set { SetValue(EnableAnimationsProperty, value); }
        }

        public static DependencyProperty EnableAnimationsProperty;

        public string SetStartPageText
        {
            get { return (string)GetValue(SetStartPageTextProperty); }
            set { SetValue(SetStartPageTextProperty, value); }
        }

        public static DependencyProperty SetStartPageTextProperty;

        public string UnsetStartPageText
        {
            get { return (string)GetValue(UnsetStartPageTextProperty); }
            set { SetValue(UnsetStartPageTextProperty, value); }
        }

        public static DependencyProperty UnsetStartPageTextProperty;
        
        #endregion

        #region Private properties

        private Grid BtnBG { get; set; }

        private Storyboard PushPinStoryboard { get; set; }

        private Storyboard ReleasePinStoryboard { get; set; }

        #endregion
    }
}
