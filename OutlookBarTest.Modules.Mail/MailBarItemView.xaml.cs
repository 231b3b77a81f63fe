/*
 * Mail item view for the Outlook bar, created by MEF, which also injects its view model.
 */
#region Using directives

using System.ComponentModel.Composition;
using System.Windows.Controls;

#endregion

namespace OutlookBarTest.Modules.Mail
{
  [Export]
  public partial class MailBarItemView : UserControl
  {
    public MailBarItemView()
    {
      InitializeComponent();
    }

    [Import]
    public MailBarItemViewModel ViewModel
    {
      // Injecting the model only sets the binding source.
      set { DataContext = value; }
    }
  }
}
