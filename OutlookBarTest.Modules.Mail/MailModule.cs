/*
 * Prism loads this mail module through its MEF export. On initialization it registers the mail bar
 * view with the Outlook bar region and activates that region's first view.
 */
#region Using directives

using System.Linq;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;

#endregion

namespace OutlookBarTest.Modules.Mail
{
  [ModuleExport(typeof (MailModule))]
  public class MailModule : IModule
  {
    #region IModule Members

    public void Initialize()
    {
      var regionManager = ServiceLocator.Current.GetInstance<IRegionManager>();
      // Registration is by view type, so the region gets the view instance from the container.
      regionManager.RegisterViewWithRegion("OutlookBarRegion", typeof (MailBarItemView));

      //Activate the first view
      var region = regionManager.Regions["OutlookBarRegion"];
      // Looking up the region by name requires it to exist already when the module initializes.
      region.Activate(region.Views.FirstOrDefault());
    }

    #endregion
  }
}
