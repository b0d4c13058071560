/*
 * Renders the title and definition ID of each feature activated on the root web of the current
 * site collection, with line breaks between entries.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Security;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.WebPartPages;
using System.Globalization;

namespace active{
	public class givemeFeatures : System.Web.UI.WebControls.WebParts.WebPart{

		protected override void RenderContents(HtmlTextWriter writer){
			SPSite site = SPControl.GetContextSite(this.Context);
			// Using RootWeb makes the list the same from any subsite.
			SPWeb parentSite = site.RootWeb;
			SPFeatureCollection allFeatures = parentSite.Features;
			// Titles are always resolved in culture 1033 (en-US), whatever the request's culture.
			CultureInfo myCultureInfo = new System.Globalization.CultureInfo(1033);

			foreach(SPFeature oFeature in allFeatures) {
				writer.Write("Title: " + oFeature.Definition.GetTitle(myCultureInfo)
				+ "<BR>ID:" + oFeature.DefinitionId.ToString()
				+ "<BR><BR>");
			}
		}
	}
}
