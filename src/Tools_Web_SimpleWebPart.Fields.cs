/*
 * Protected fields hold the part's menu, toolbar and tree view controls.
 */
namespace Tools_Web_SimpleWebPart {
  using Syncfusion.Web.UI.WebControls.Tools;

  public partial class Tools_Web_SimpleWebPart {
    protected Menu menu1;
    protected ToolBar toolbar1;
    protected TreeView tv;
  }
}
