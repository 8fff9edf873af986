// Stand-in for the web control library that the web part imports (menu, toolbar and tree view),
// which no package registry serves. It holds only the members the part uses and renders them as
// plain HTML with no script: nested lists for the menu and the tree, one button per toolbar item.
namespace Syncfusion.Web.UI.WebControls.Tools {
  using System.Collections.Generic;
  using System.Web;
  using System.Web.UI;
  using WebControl = System.Web.UI.WebControls.WebControl;
  using Syncfusion.Web.UI.WebControls.Tools.MenuControl;

  public class ItemCollection<T> : List<T> {
    public void AddItem(T item) {
      Add(item);
    }
  }

  public abstract class PanelItemBase {
    public string Text { get; set; }
    public ItemCollection<PanelItemBase> Items { get; } = new ItemCollection<PanelItemBase>();

    // Writes one list entry for this item, with its children nested in it.
    internal abstract void Render(HtmlTextWriter writer);

    internal static void RenderList(HtmlTextWriter writer, IEnumerable<PanelItemBase> items) {
      writer.Write("<ul>");
      foreach (PanelItemBase item in items)
        item.Render(writer);
      writer.Write("</ul>");
    }

    internal static string Attribute(string name, string value) {
      return value == null ? "" : " " + name + "=\"" + HttpUtility.HtmlEncode(value) + "\"";
    }
  }

  // A control that renders its items as nested lists: the menu and the tree view.
  public abstract class ItemListControl<T> : WebControl where T : PanelItemBase {
    protected ItemListControl() : base(HtmlTextWriterTag.Div) { }
    public ItemCollection<T> Items { get; } = new ItemCollection<T>();

    protected override void RenderContents(HtmlTextWriter writer) {
      PanelItemBase.RenderList(writer, Items);
    }
  }

  public class Menu : ItemListControl<MenuItem> { }

  public class ToolBarItem {
    public string ID { get; set; }
    public string Text { get; set; }
    public string ToolTip { get; set; }
    public ToolBarControl.AppearanceMode AppearanceMode { get; set; }
    public ToolBarControl.ToolBarButtonType ButtonType { get; set; }
  }

  public class ToolBar : WebControl {
    public ToolBar() : base(HtmlTextWriterTag.Div) { }
    public ItemCollection<ToolBarItem> Items { get; } = new ItemCollection<ToolBarItem>();

    protected override void RenderContents(HtmlTextWriter writer) {
      foreach (ToolBarItem item in Items)
        writer.Write("<button type=\"button\"" + PanelItemBase.Attribute("id", item.ID)
          + PanelItemBase.Attribute("title", item.ToolTip) + ">" + HttpUtility.HtmlEncode(item.Text) + "</button>");
    }
  }

  public class TreeViewNode : PanelItemBase {
    public string ImagePath { get; set; }
    public bool Expanded { get; set; }
    public string Look { get; set; }

    // A node with children is a details element, open while Expanded, so a click opens or closes it.
    internal override void Render(HtmlTextWriter writer) {
      string label = "<img" + Attribute("src", ImagePath) + " alt=\"\" />" + HttpUtility.HtmlEncode(Text);
      writer.Write("<li" + Attribute("class", Look) + ">");
      if (Items.Count == 0) {
        writer.Write(label);
      } else {
        writer.Write("<details" + (Expanded ? " open=\"open\"" : "") + "><summary>" + label + "</summary>");
        RenderList(writer, Items);
        writer.Write("</details>");
      }
      writer.Write("</li>");
    }
  }

  public class TreeView : ItemListControl<TreeViewNode> { }
}

namespace Syncfusion.Web.UI.WebControls.Tools.MenuControl {
  using System.Web;
  using System.Web.UI;

  public class MenuItem : PanelItemBase {
    public string ID { get; set; }

    internal override void Render(HtmlTextWriter writer) {
      writer.Write("<li" + Attribute("id", ID) + ">" + HttpUtility.HtmlEncode(Text));
      if (Items.Count > 0)
        RenderList(writer, Items);
      writer.Write("</li>");
    }
  }
}

namespace Syncfusion.Web.UI.WebControls.Tools.ToolBarControl {
  public enum AppearanceMode { TextOnly }

  public enum ToolBarButtonType { PushButton }
}
