/*
 * Builds a web part whose content is three hard-coded navigation controls: a menu with four
 * top-level entries and their submenus, a toolbar of five text-only push buttons, and a folder
 * tree with two expanded roots. The constructor only sets the export mode. All building happens in
 * CreateChildControls, which creates the three controls, fills each one by attaching child items
 * to parents, and then adds them to the part's Controls collection. No data is read from outside;
 * every caption, ID and image name is a literal.
 */
namespace Tools_Web_SimpleWebPart {
  using System.Web.UI;
  using System.Web.UI.WebControls.WebParts;
  using System.Xml.Serialization;
  using Syncfusion.Web.UI.WebControls.Tools;
  using Syncfusion.Web.UI.WebControls.Tools.MenuControl;
  
  
  
  [System.Runtime.InteropServices.GuidAttribute("30c5b0e8-bf8e-43fc-8b79-dee64f65f278")]
  public partial class Tools_Web_SimpleWebPart : WebPart {
    
    /// <summary>
    /// WebPartExportMode.All lets an exported .webpart file include every personalizable property,
    /// including those marked sensitive, not just the non-sensitive ones.
    /// </summary>
    public Tools_Web_SimpleWebPart() {
      this.ExportMode = WebPartExportMode.All;
    }
    
    protected override void CreateChildControls() {
      // The base call runs first, so any children it creates come before the three controls added
      // at the end of this method.
      base.CreateChildControls();
     
      // These are assigned to instance members rather than locals, so the built controls stay
      // reachable after this method returns. Each call creates new instances and replaces the
      // earlier references.
      menu1= new Menu();
      toolbar1= new ToolBar();
      tv= new TreeView();
			
      // menu1
      menu1.ID = "menu1";
      // Only some menu items get an ID (Products, Tech, ASP, Win, CAB, TS, AJAX, WPF). The rest
      // are identified only by their Text.
      MenuItem products=new MenuItem();
      products.ID="Products";
      products.Text="Products";
      MenuItem technologies=new MenuItem();
      technologies.ID="Tech";
      technologies.Text="Technologies";
      MenuItem services=new MenuItem();
      services.Text="Services";
      MenuItem support=new MenuItem();
      support.Text="Support";
      menu1.Items.Add(products);
      menu1.Items.Add(technologies);
      menu1.Items.Add(services);
      menu1.Items.Add(support);
      // The menu is two levels deep under Products (Products, ASP.Net, Essential Tools and
      // Essential Grid) and one level under the other top items.
      MenuItem aspNet=new MenuItem();
      aspNet.ID="ASP";
      aspNet.Text="ASP.Net";
      MenuItem windowsForms=new MenuItem();
      windowsForms.ID="Win";
      windowsForms.Text="Windows Forms";
      products.Items.Add(aspNet);
      products.Items.Add(windowsForms);
      MenuItem essentialTools=new MenuItem();
      essentialTools.Text="Essential Tools";
      MenuItem essentialGrid=new MenuItem();
      essentialGrid.Text="Essential Grid";
      aspNet.Items.Add(essentialTools);
      aspNet.Items.Add(essentialGrid);
      // Technologies gets four leaf entries, added in the order CAB, Test Studio, AJAX, WPF.
      MenuItem cab=new MenuItem();
      cab.ID="CAB";
      cab.Text="CAB";
      MenuItem testStudio=new MenuItem();
      testStudio.ID="TS";
      testStudio.Text="Test Studio";
      MenuItem ajax=new MenuItem();
      ajax.ID="AJAX";
      ajax.Text="AJAX";
      MenuItem wpf=new MenuItem();
      wpf.ID="WPF";
      wpf.Text="WPF";
      technologies.Items.Add(cab);
      technologies.Items.Add(testStudio);
      technologies.Items.Add(ajax);
      technologies.Items.Add(wpf);
      
      MenuItem consulting=new MenuItem();
      consulting.Text="Consulting";
      MenuItem training=new MenuItem();
      training.Text="Training";
      services.Items.AddItem(consulting);
      services.Items.AddItem(training);
      
      MenuItem knowledgeBase=new MenuItem();
      knowledgeBase.Text="Knowledge Base";
      MenuItem qaIssues=new MenuItem();
      qaIssues.Text="QA Issues";
      MenuItem featureRequest=new MenuItem();
      featureRequest.Text="Feature Request";
      MenuItem forums=new MenuItem();
      forums.Text="Forums";
      MenuItem directTrac=new MenuItem();
      directTrac.Text="Direct-Trac";
      support.Items.AddItem(knowledgeBase);
      support.Items.AddItem(qaIssues);
      support.Items.AddItem(featureRequest);
      support.Items.AddItem(forums);
      support.Items.AddItem(directTrac);
            
      // ToolBar1
      ToolBarItem toolBarItem1 = new ToolBarItem();
      ToolBarItem toolBarItem2 = new ToolBarItem();
      ToolBarItem toolBarItem3 = new ToolBarItem();
      ToolBarItem toolBarItem4 = new ToolBarItem();
      ToolBarItem toolBarItem5 = new ToolBarItem();

      
      toolbar1.ID = "ToolBar1";
      toolBarItem1.ID = "Home";
      toolBarItem1.AppearanceMode = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.AppearanceMode.TextOnly;
      toolBarItem1.ButtonType = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.ToolBarButtonType.PushButton;
      toolBarItem1.Text = "File";
      toolBarItem1.ToolTip = "Text Only";
      toolBarItem2.ID = "Search";
      toolBarItem2.AppearanceMode = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.AppearanceMode.TextOnly;
      toolBarItem2.ButtonType = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.ToolBarButtonType.PushButton;
      toolBarItem2.Text = "Edit";
      toolBarItem2.ToolTip = "Image And Text";
      toolBarItem3.ID = "Bold";
      toolBarItem3.AppearanceMode = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.AppearanceMode.TextOnly;
      toolBarItem3.ButtonType = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.ToolBarButtonType.PushButton;
      toolBarItem3.Text = "View";
      toolBarItem3.ToolTip = "TextOnly";
      toolBarItem4.ID = "OPtions";
      toolBarItem4.AppearanceMode = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.AppearanceMode.TextOnly;
      toolBarItem4.ButtonType = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.ToolBarButtonType.PushButton;
      toolBarItem4.Text = "Project";
      toolBarItem4.ToolTip = "TextOnly";
      toolBarItem5.ID = "help";
      toolBarItem5.AppearanceMode = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.AppearanceMode.TextOnly;
      toolBarItem5.ButtonType = Syncfusion.Web.UI.WebControls.Tools.ToolBarControl.ToolBarButtonType.PushButton;
      toolBarItem5.Text = "Help";
      toolBarItem5.ToolTip = "TextOnly";
      // Buttons are added File, Edit, View, Project, Help, and that insertion order is their order
      // in the Items collection.
      toolbar1.Items.Add(toolBarItem1);
			toolbar1.Items.Add(toolBarItem2);
			toolbar1.Items.Add(toolBarItem3);
			toolbar1.Items.Add(toolBarItem4);
			toolbar1.Items.Add(toolBarItem5);
			// TreeView1
			tv.ID = "TreeView1";
            // The tree has a fixed 220 by 275 pixel box, whatever the number of nodes shown.
            tv.Height = System.Web.UI.WebControls.Unit.Pixel(275);
			tv.Width = System.Web.UI.WebControls.Unit.Pixel(220);
            // Variable numbers do not follow tree position: tvItem18 becomes Inbox under MailBox,
            // and tvItem19 becomes Folder3 under PublicFolders.
            TreeViewNode tvItem1 = new TreeViewNode();
            TreeViewNode tvItem2 = new TreeViewNode();
            TreeViewNode tvItem3 = new TreeViewNode();
            TreeViewNode tvItem4 = new TreeViewNode();
            TreeViewNode tvItem5 = new TreeViewNode();
            TreeViewNode tvItem6 = new TreeViewNode();
            TreeViewNode tvItem7 = new TreeViewNode();
            TreeViewNode tvItem8 = new TreeViewNode();
            TreeViewNode tvItem9 = new TreeViewNode();
            TreeViewNode tvItem10 = new TreeViewNode();
            TreeViewNode tvItem11 = new TreeViewNode();
            TreeViewNode tvItem18 = new TreeViewNode();
            TreeViewNode tvItem19 = new TreeViewNode();
						
			// MailBox is the first root and is set expanded. Its children end up in Add order:
			// Calendar, DeletedItems, Inbox, Drafts, Junk E-mail. Inbox comes after DeletedItems
			// because it is added later.
			tvItem1.Text = "MailBox";
			tvItem1.Expanded = true;
			tvItem1.ImagePath ="folder.gif";
			tv.Items.Add(tvItem1);
			tvItem2.Text = "Calendar";
			tvItem2.ImagePath="calendar.gif";
			tvItem1.Items.Add(tvItem2);
			tvItem3.Text = "DeletedItems";
			tvItem3.ImagePath ="folder.gif";
			tvItem1.Items.Add(tvItem3);
			// Folder1 to Folder3 are attached to DeletedItems, not to MailBox, which makes them
			// the tree's third level.
			tvItem4.ImagePath ="folder.gif";
			tvItem4.Text="Folder1";
			tvItem3.Items.Add(tvItem4);
			tvItem5.ImagePath ="folder.gif";
			tvItem5.Text="Folder2";
			tvItem3.Items.Add(tvItem5);
			tvItem6.ImagePath ="folder.gif";
			tvItem6.Text="Folder3";
			tvItem3.Items.Add(tvItem6);
			tvItem18.ImagePath ="folder.gif";
			tvItem18.Text = "Inbox";
			tvItem1.Items.Add(tvItem18);

			tvItem7.Text = "Drafts";
			tvItem7.ImagePath ="folder.gif";
			// Drafts and Junk E-mail are the only nodes given a Look value, so any styling tied to
			// "look" applies to just these two.
			tvItem7.Look = "look";
			tvItem1.Items.Add(tvItem7);
			tvItem8.Text = "Junk E-mail";
			tvItem8.ImagePath ="folder.gif";
			tvItem8.Look = "look";
			tvItem1.Items.Add(tvItem8);
			
			tvItem9.Text = "PublicFolders";
			// PublicFolders is the second root, also expanded. Its children reuse the captions
			// Folder1 to Folder3, so node Text is not unique across the tree.
			tvItem9.Expanded = true;
			tvItem9.ImagePath ="folder.gif";
			tv.Items.Add(tvItem9);
			tvItem10.Text = "Folder1";
			tvItem10.ImagePath="folder.gif";
			tvItem9.Items.Add(tvItem10);
			tvItem11.Text = "Folder2";
			tvItem11.ImagePath ="folder.gif";
			tvItem9.Items.Add(tvItem11);
			tvItem19.Text = "Folder3";
			tvItem19.ImagePath ="folder.gif";
			tvItem9.Items.Add(tvItem19);
			

			// Controls render in collection order unless rendering is overridden, so the menu
			// appears first, then the toolbar, then the tree.
			this.Controls.Add(menu1);
			this.Controls.Add(toolbar1);
			this.Controls.Add(tv);
    }
  }
}
