/*
 * Exported view model with one member, a constant name, so it never raises change notifications.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.ViewModel;

namespace OutlookBarTest.Modules.Contacts
{
    [Export]
    public class ContactsBarItemViewModel : NotificationObject
    {
        public string Name
        {
            get { return "Contacts"; }
        }
    }
}
