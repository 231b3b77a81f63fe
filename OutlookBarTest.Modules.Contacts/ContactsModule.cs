/*
 * Prism module that, on initialization, registers the contacts bar item view for the outlook bar
 * region.
 */
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;

namespace OutlookBarTest.Modules.Contacts
{
    [ModuleExport(typeof(ContactsModule))]
    public class ContactsModule : IModule
    {
        public void Initialize()
        {
            var regionManager = ServiceLocator.Current.GetInstance<IRegionManager>();
            // View discovery: Prism creates the view and adds it once the named region exists.
            regionManager.RegisterViewWithRegion("OutlookBarRegion", typeof(ContactsBarItemView));
        }
    }
}
