/*
 * Exported view model supplying a fixed name for the mail bar item.
 */
#region Using directives

using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.ViewModel;

#endregion

namespace OutlookBarTest.Modules.Mail
{
  [Export]
  public class MailBarItemViewModel : NotificationObject
  {
    public string Name
    {
      // Constant, so no change notification is raised.
      get { return "Mail"; }
    }
  }
}
