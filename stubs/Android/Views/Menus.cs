// Stands in for the menus of Android.Views (Mono.Android): IMenu, IMenuItem, IContextMenu,
// ShowAsAction and MenuInflater (reads Resources/menu/<name>.xml). The device prints and selects the items.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
	[Flags]
	public enum ShowAsAction { IfRoom = 1, Always = 2, WithText = 4, CollapseActionView = 8 }

	public partial interface IMenuItem : Android.Runtime.IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetIcon (int iconRes);
		void SetShowAsAction (ShowAsAction actionEnum);
		View ActionView { get; }
	}

	public partial interface IMenu : Android.Runtime.IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, Java.Lang.ICharSequence title);
		IMenuItem FindItem (int id);
	}

	public partial interface IContextMenu : IMenu { }

	public partial interface IContextMenuContextMenuInfo : Android.Runtime.IJavaObject { }

	internal class DeviceMenuItem : Java.Lang.Object, IMenuItem
	{
		internal string Title;
		internal ShowAsAction Show;
		internal bool Visible = true, Enabled = true;
		internal int Order;
		public DeviceMenuItem (int id, string title) { ItemId = id; Title = title; }
		public int ItemId { get; private set; }
		/// <summary>
		/// The icon is dropped here: SetIcon stores nothing, unlike Android, where the item keeps
		/// it.
		/// </summary>
		public IMenuItem SetIcon (int iconRes) { return this; }
		public void SetShowAsAction (ShowAsAction actionEnum) { Show = actionEnum; }
		public View ActionView { get; internal set; }
		public override string ToString () { return Title; }

		internal string DeviceLine (string indent)
		{
			var name = ResourceLookup.Name ("Id", ItemId) ?? ItemId.ToString ();
			var where = (Show & (ShowAsAction.Always | ShowAsAction.IfRoom)) != 0 ? "bar" : "more";
			return indent + name + " " + View.Quote (Title) + " " + where + (Visible ? "" : " [hidden]") + (Enabled ? "" : " [disabled]");
		}
	}

	internal class DeviceMenu : Java.Lang.Object, IContextMenu
	{
		internal readonly List<DeviceMenuItem> Items = new List<DeviceMenuItem> ();
		/// <summary>
		/// The groupId argument is dropped; Android keeps it on the item.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, Java.Lang.ICharSequence title) { return Add (itemId, order, title == null ? null : title.ToString ()); }
		internal DeviceMenuItem Add (int itemId, int order, string title)
		{
			var item = new DeviceMenuItem (itemId, title) { Order = order };
			int at = Items.Count;
			while (at > 0 && Items[at - 1].Order > order) at--;
			Items.Insert (at, item);
			return item;
		}
		public IMenuItem FindItem (int id) { return Items.FirstOrDefault (i => i.ItemId == id); }

		internal void DeviceDump (TextWriter w, string indent)
		{
			foreach (var i in Items) w.WriteLine (i.DeviceLine (indent));
		}
	}

	public partial class MenuInflater : Java.Lang.Object
	{
		const string Ns = "http://schemas.android.com/apk/res/android";
		readonly Context context;
		public MenuInflater (Context context) { this.context = context; }

		public void Inflate (int menuRes, IMenu menu)
		{
			var path = ResourceLookup.MenuPath (menuRes);
			if (path == null) throw new Android.Content.Res.Resources.NotFoundException ("Menu resource ID #0x" + menuRes.ToString ("x"));
			Fill (XDocument.Load (path).Root, menu);
		}

		static string A (XElement e, string name) { var a = e.Attribute (XName.Get (name, Ns)); return a == null ? null : a.Value; }

		void Fill (XElement parent, IMenu menu)
		{
			foreach (var e in parent.Elements ()) {
				// Only item and group elements are read, and an item's nested menu is skipped,
				// unlike Android, which builds a submenu from it; a group's own attributes are not
				// applied to its items.
				if (e.Name.LocalName == "group") { Fill (e, menu); continue; }
				if (e.Name.LocalName != "item") continue;
				var title = A (e, "title");
				if (title != null && title.StartsWith ("@string/")) title = context.GetString (ResourceLookup.Reference (title));
				int order; int.TryParse (A (e, "orderInCategory") ?? "0", out order);
				var item = ((DeviceMenu) menu).Add (ResourceLookup.Reference (A (e, "id")), order, title);
				var show = A (e, "showAsAction");
				if (show != null)
					foreach (var part in show.Split ('|'))
						switch (part.Trim ()) {
						case "always": item.Show |= ShowAsAction.Always; break;
						case "ifRoom": item.Show |= ShowAsAction.IfRoom; break;
						case "withText": item.Show |= ShowAsAction.WithText; break;
						case "collapseActionView": item.Show |= ShowAsAction.CollapseActionView; break;
						}
				item.Visible = A (e, "visible") != "false";
				item.Enabled = A (e, "enabled") != "false";
				var viewClass = A (e, "actionViewClass");
				if (viewClass != null) {
					var parts = viewClass.Split ('.');
					for (int i = 0; i < parts.Length; i++) parts[i] = char.ToUpperInvariant (parts[i][0]) + parts[i].Substring (1);
					var type = typeof (View).Assembly.GetType (string.Join (".", parts)) ?? ResourceLookup.App.GetType (viewClass);
					if (type != null) item.ActionView = (View) Activator.CreateInstance (type, context);
				}
			}
		}
	}
}
