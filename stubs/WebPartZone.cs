// Stand-in for the zone of a web part page: Mono's System.Web has no WebPartManager or WebPartZone,
// and its WebPart throws NotImplementedException (from Direction) when it renders its own frame.
// The zone holds web parts as its child controls and renders each part's child controls, which is
// what a zone's chrome shows of a part; the page lifecycle creates them (PreRender calls
// EnsureChildControls).
namespace Stubs {
  using System.Web.UI;
  using System.Web.UI.WebControls.WebParts;

  public class WebPartZone : Control {
    protected override void Render(HtmlTextWriter writer) {
      foreach (Control control in Controls) {
        if (control is WebPart)
          foreach (Control child in control.Controls)
            child.RenderControl(writer);
        else
          control.RenderControl(writer);
      }
    }
  }
}
