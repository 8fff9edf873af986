/*
 * Tests render the web part inside a zone on a new page and check the HTML it writes. Render
 * parses that output as XML, and the Label, Item and Texts helpers walk the nested ul and li lists
 * by the text each entry shows. Each fact renders its own page, so the tests share no state.
 */
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Xml.Linq;
using Stubs;
using Xunit;

public class WebPartTests {
  // Renders a page that holds a zone that holds the part, as the web part page does, and parses
  // the HTML it writes.
  static XElement Render() {
    var zone = new WebPartZone();
    zone.Controls.Add(new Tools_Web_SimpleWebPart.Tools_Web_SimpleWebPart());
    var page = new Page();
    page.Controls.Add(zone);
    var writer = new StringWriter();
    // ProcessRequest runs the whole page lifecycle, so the part's child controls exist by the time
    // the zone renders them, and the response writes into the StringWriter.
    page.ProcessRequest(new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(writer)));
    // The page writes several top-level elements, and XElement.Parse needs one root, so the output
    // is wrapped; markup that is not well-formed XML makes Parse throw.
    return XElement.Parse("<page>" + writer + "</page>");
  }

  // The text an item shows: its own, or its summary's where it holds children in details.
  static string Label(XElement li) {
    // OfType skips the img element and keeps the text after it, so a summary holding an image and
    // then "MailBox" yields "MailBox".
    return (li.Element("details")?.Element("summary") ?? li).Nodes().OfType<XText>().First().Value;
  }

  static XElement Item(XElement list, string text) {
    // Single throws when no entry or more than one entry has that label.
    return list.Elements("li").Single(li => Label(li) == text);
  }

  static string[] Texts(XElement list) {
    return list.Elements("li").Select(Label).ToArray();
  }

  [Fact]
  public void MenuShowsItemsNestedAsBuilt() {
    // This takes the first ul in document order as the menu's list.
    XElement menu = Render().Descendants("ul").First();
    Assert.Equal(new[] { "Products", "Technologies", "Services", "Support" }, Texts(menu));
    XElement asp = Item(Item(menu, "Products").Element("ul"), "ASP.Net");
    Assert.Equal("ASP", (string)asp.Attribute("id"));
    Assert.Equal(new[] { "Essential Tools", "Essential Grid" }, Texts(asp.Element("ul")));
    Assert.Equal(new[] { "Consulting", "Training" }, Texts(Item(menu, "Services").Element("ul")));
  }

  [Fact]
  public void ToolBarShowsFivePushButtonsWithTooltips() {
    var buttons = Render().Descendants("button").ToArray();
    Assert.Equal(new[] { "File", "Edit", "View", "Project", "Help" }, buttons.Select(b => b.Value));
    Assert.Equal(new[] { "Home", "Search", "Bold", "OPtions", "help" }, buttons.Select(b => (string)b.Attribute("id")));
    Assert.Equal(new[] { "Text Only", "Image And Text", "TextOnly", "TextOnly", "TextOnly" }, buttons.Select(b => (string)b.Attribute("title")));
    Assert.All(buttons, b => Assert.Equal("button", (string)b.Attribute("type")));
  }

  [Fact]
  public void TreeOpensRootsAndKeepsDeletedItemsClosed() {
    // The check uses EndsWith, so it does not depend on any prefix added to the rendered id.
    XElement tree = Render().Descendants("div").Single(d => ((string)d.Attribute("id")).EndsWith("TreeView1"));
    Assert.Contains("height:275px", (string)tree.Attribute("style"));
    Assert.Contains("width:220px", (string)tree.Attribute("style"));
    XElement roots = tree.Element("ul");
    Assert.Equal(new[] { "MailBox", "PublicFolders" }, Texts(roots));
    XElement mailBox = Item(roots, "MailBox").Element("details");
    Assert.Equal("open", (string)mailBox.Attribute("open"));
    Assert.Equal("open", (string)Item(roots, "PublicFolders").Element("details").Attribute("open"));
    Assert.Equal("folder.gif", (string)mailBox.Element("summary").Element("img").Attribute("src"));
    XElement children = mailBox.Element("ul");
    Assert.Equal(new[] { "Calendar", "DeletedItems", "Inbox", "Drafts", "Junk E-mail" }, Texts(children));
    XElement deleted = Item(children, "DeletedItems").Element("details");
    // A missing open attribute means this node renders collapsed.
    Assert.Null(deleted.Attribute("open"));
    Assert.Equal(new[] { "Folder1", "Folder2", "Folder3" }, Texts(deleted.Element("ul")));
  }
}
