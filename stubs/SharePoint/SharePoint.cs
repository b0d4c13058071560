// Stands in for SharePoint's server object model: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;

namespace Microsoft.SharePoint{
	/// <summary>
	/// SharePoint's own SPSite has no parameterless constructor and opens a site by URL, while this
	/// one just holds a new in-memory SPWeb.
	/// </summary>
	public class SPSite{ public SPWeb RootWeb = new SPWeb(); }
	public class SPWeb{
		string appliedTheme;
		public SPFeatureCollection Features = new SPFeatureCollection();
		public string Theme { get; private set; }
		public void ApplyTheme(string theme){ appliedTheme = theme; }
		public void Update(){ Theme = appliedTheme; }
	}
	public class SPFeatureCollection : List<SPFeature>{}
	public class SPFeature{ public SPFeatureDefinition Definition; public Guid DefinitionId; public object Parent; }
	public class SPFeatureDefinition{
		public string Title;
		/// <summary>
		/// The culture is ignored here, whereas SharePoint returns the title localized for that
		/// culture.
		/// </summary>
		public string GetTitle(CultureInfo culture){ return Title; }
	}
	public abstract class SPFeatureReceiver{
		public abstract void FeatureInstalled(SPFeatureReceiverProperties properties);
		public abstract void FeatureActivated(SPFeatureReceiverProperties properties);
		public abstract void FeatureDeactivating(SPFeatureReceiverProperties properties);
		public abstract void FeatureUninstalling(SPFeatureReceiverProperties properties);
	}
	public class SPFeatureReceiverProperties{ public SPFeature Feature; }
	public class SPListEventReceiver{ public virtual void FieldDeleting(SPListEventProperties properties){} }
	public class SPListEventProperties{ public bool Cancel; public string ErrorMessage; public string ListTitle; }
}
namespace Microsoft.SharePoint.WebControls{
	public class SPControl{
		public static SPSite GetContextSite(HttpContext context){ return (SPSite)context.Items[typeof(SPSite)]; }
	}
}
namespace Microsoft.SharePoint.Security{ class Placeholder{} }
namespace Microsoft.SharePoint.Utilities{ class Placeholder{} }
namespace Microsoft.SharePoint.WebPartPages{ class Placeholder{} }
namespace Microsoft.SharePoint.Administration{ class Placeholder{} }
namespace Microsoft.SharePoint.Workflow{ class Placeholder{} }
