// Does SharePoint's part: a site for the web part, then both receivers.
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using Microsoft.SharePoint;
public class Program : active.givemeFeatures{
	public static void Main(string[] args){
		SPSite site = new SPSite();
		SPWeb web = site.RootWeb;
		foreach(string title in args)
			web.Features.Add(new SPFeature{ Definition = new SPFeatureDefinition{ Title = title }, DefinitionId = Guid.NewGuid() });
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
		// The site is stored in Items under typeof(SPSite), the key that SPControl.GetContextSite
		// reads back when the web part looks up its site.
		HttpContext.Current.Items[typeof(SPSite)] = site;
		// RenderContents comes from active.givemeFeatures and writes one entry per feature added
		// above, each giving the feature's title and DefinitionId.
		new Program().RenderContents(new HtmlTextWriter(Console.Out));
		Console.WriteLine();
		// The receiver is found by its assembly-qualified name, so this string must match the
		// class SharePoint.HolidayTheme in the assembly named SharePoint.
		SPFeatureReceiver receiver = (SPFeatureReceiver)Activator.CreateInstance(Type.GetType("SharePoint.HolidayTheme, SharePoint"));
		SPFeatureReceiverProperties properties = new SPFeatureReceiverProperties{ Feature = new SPFeature{ Parent = web } };
		receiver.FeatureActivated(properties);
		Console.WriteLine("Theme: " + web.Theme);
		// Each receiver call is followed by printing the theme, giving Holiday after activation
		// and Corporate after deactivating.
		receiver.FeatureDeactivating(properties);
		Console.WriteLine("Theme: " + web.Theme);
		SPListEventProperties list = new SPListEventProperties{ ListTitle = "Tasks" };
		// The receiver is expected to set Cancel and an ErrorMessage that names the list title.
		new SharePoint.cancelupdate().FieldDeleting(list);
		Console.WriteLine(list.Cancel + ": " + list.ErrorMessage);
	}
}
