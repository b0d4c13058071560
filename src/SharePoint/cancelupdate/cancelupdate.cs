/*
 * Cancels every column deletion on the list this receiver is attached to and shows the user an
 * error naming that list.
 */
using System.Security.Permissions;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Security;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.Workflow;

namespace SharePoint
{
    /// <summary>
    /// List Event Receiver
    /// </summary>
    public class cancelupdate : SPListEventReceiver
    {
        /// <summary>
        /// A field is deleted.
        /// </summary>
        public override void FieldDeleting(SPListEventProperties properties)
        {
            // Cancelling in the "-ing" event stops the deletion before it takes effect.
            properties.Cancel = true;
            properties.ErrorMessage = "You cannot delete columns from the " + properties.ListTitle + " list.";
        }
    }
}
