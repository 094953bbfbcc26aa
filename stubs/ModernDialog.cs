// Stand-in for the ModernUI library's ModernDialog (FirstFloor.ModernUI), which no package
// registry here serves. It is written from MessageDialog's calls alone: a plain WPF Window that
// shows its Content with the Buttons in one row beneath it.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace FirstFloor.ModernUI.Windows.Media { }

namespace FirstFloor.ModernUI.Windows.Controls
{
    public class ModernDialog : Window
    {
        /// <summary>
        /// The callers pass true; this stand-in gives the flag no meaning of its own.
        /// </summary>
        public ModernDialog(bool flag)
        {
            FrameworkElementFactory root = new FrameworkElementFactory(typeof(DockPanel));
            root.SetValue(Panel.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            FrameworkElementFactory buttonRow = new FrameworkElementFactory(typeof(StackPanel), "ButtonRow");
            buttonRow.SetValue(DockPanel.DockProperty, Dock.Bottom);
            buttonRow.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttonRow.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Right);
            root.AppendChild(buttonRow);
            root.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            Template = new ControlTemplate(typeof(ModernDialog)) { VisualTree = root };
        }

        /// <summary>
        /// The dialog's buttons, shown left to right in the order given.
        /// </summary>
        public IEnumerable<Button> Buttons { get; set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            StackPanel buttonRow = (StackPanel)GetTemplateChild("ButtonRow");
            foreach (Button button in Buttons ?? new Button[0])
                buttonRow.Children.Add(button);
        }
    }
}
