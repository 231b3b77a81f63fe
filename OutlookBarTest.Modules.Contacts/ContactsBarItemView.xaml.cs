/*
 * MEF-exported WPF control whose imported view model becomes its data context, so the markup's
 * bindings resolve against it.
 */
using System.Windows.Controls;
using System.ComponentModel.Composition;

namespace OutlookBarTest.Modules.Contacts
{
    /// <summary>
    /// Interaction logic for ContactsBarItemView.xaml
    /// </summary>
    [Export]
    public partial class ContactsBarItemView : UserControl
    {
        public ContactsBarItemView()
        {
            InitializeComponent();
        }

        [Import]
        public ContactsBarItemViewModel ViewModel
        {
            // MEF sets this after the constructor runs, replacing any earlier data context.
            set { this.DataContext = value; }
        }
    }
}
