using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Security;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.Workflow;
namespace SharePoint
{
    /// <summary>
    /// This class handles events raised during feature activation, deactivation, installation, uninstallation, and upgrade.
    /// </summary>
    /// <remarks>
    /// The GUID attached to this class may be used during packaging and should not be modified.
    /// </remarks>

    [Guid("64ec586d-1878-4ccd-b060-a7cfdeda4e3a")]
    class HolidayTheme : SPFeatureReceiver
    {
        public override void FeatureInstalled(SPFeatureReceiverProperties properties)
        {
           
        }


        public override void FeatureActivated(SPFeatureReceiverProperties properties)
        {
           
                // The parent is cast directly to a web, so this receiver only works for a
                // web-scoped feature; any other scope throws here.
                SPWeb web = (SPWeb)properties.Feature.Parent;
                web.ApplyTheme("Holiday");
                web.Update();
            
        }


        public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
        {
            SPWeb web = properties.Feature.Parent as SPWeb;
            // Deactivation always applies the Corporate theme, whatever theme the web had before
            // activation.
            web.ApplyTheme("Corporate");
            web.Update();
        }

        public override void FeatureUninstalling(SPFeatureReceiverProperties properties)
        {
           
        }
    }
}
