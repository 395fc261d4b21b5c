/*
 * Builds the control tree of the requisition add-item page on top of the AddItem code-behind
 * class. The tree holds a fullscreen splitter whose header carries a title, a job label, an action
 * menu, a search box and a cart button, and whose content pane holds a batch-editable item grid;
 * beside it sit a quick-add popup form, an upload popup, two object data sources and a loading
 * panel. FrameworkInitialize points the page at a string resource shared by all instances and then
 * calls the build methods, whose nesting of calls mirrors the nesting of the markup. Server events
 * go to AddItem handlers, while embedded client script decides which clicks post back.
 */
namespace ASP {
    #line 1 "..\..\Requisition\AddItem.aspx"
    using RentaNix.Requisition;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Requisition\AddItem.aspx"
    using RentaNix.Utilities;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Requisition\AddItem.aspx"
    using Microsoft.VisualBasic;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Requisition\AddItem.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 9 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 11 "..\..\Requisition\AddItem.aspx"
    using DevExpress.Charts.Native;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Requisition\AddItem.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Requisition\AddItem.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Requisition\AddItem.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Requisition\AddItem.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Requisition\AddItem.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Requisition\AddItem.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Requisition\AddItem.aspx"
    
    #line default
    #line hidden
    
    #line 19 "..\..\Requisition\AddItem.aspx"
    using DevExpress.Data;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Requisition\AddItem.aspx"
    using DevExpress.Data.Filtering;
    
    #line default
    #line hidden
    
    #line 21 "..\..\Requisition\AddItem.aspx"
    using DevExpress.Data.Linq;
    
    #line default
    #line hidden
    
    #line 22 "..\..\Requisition\AddItem.aspx"
    using DevExpress.Data.Linq.Helpers;
    
    #line default
    #line hidden
    
    #line 23 "..\..\Requisition\AddItem.aspx"
    using DevExpress.Web;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Page class for ~/Requisition/AddItem.aspx; it serves requests itself as an IHttpHandler and
    /// needs session state, which odsUsedCostCodes reads through the ApexUser session field.
    /// </summary>
    public class requisition_additem_aspx : RentaNix.Requisition.AddItem, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; it turns true once the first constructor has
        /// filled the two static fields below, and later instances skip that work and reuse the
        /// same objects.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read once per type; SetStringResourcePointer hands it to each
        /// instance, and CreateResourceBasedLiteralControl cuts fixed markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, built once and re-attached to every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public requisition_additem_aspx() {
            string[] dependencies;
            // Every instance records its own app-relative path, while the static block that
            // follows runs only while the shared flag is still false.
            this.AppRelativeVirtualPath = "~/Requisition/AddItem.aspx";
            if ((requisition_additem_aspx.@__initialized == false)) {
                requisition_additem_aspx.@__stringResource = this.ReadStringResource();
                // The page file and both master files are listed, so all three are tied to this
                // page through the dependency list that AddWrappedFileDependencies attaches later.
                dependencies = new string[3];
                dependencies[0] = "~/Requisition/AddItem.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                requisition_additem_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after both static fields are assigned, so once it reads true the
                // resource and dependency objects are already in place.
                requisition_additem_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance; the framework uses it to identify this
        /// page type, so it must not depend on instance state.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1882336874;
        }
        
        /// <summary>
        /// Typed access to the request's profile, cast from Context.Profile to the default profile
        /// type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application object of the site, cast to the _global_asax class so
        /// members declared there can be reached without a cast at each use.
        /// </summary>
        protected _global_asax ApplicationInstance {
            get {
                return ((_global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Zero padding for every splitter pane, reached through the chain Styles, then Pane, then
        /// Paddings (control2 to control3 to this method), so pane contents sit flush against the
        /// pane edges unless a pane style adds its own.
        /// </summary>
        private void @__BuildControl__control4(DevExpress.Web.Paddings @__ctrl) {
            @__ctrl.Padding = System.Web.UI.WebControls.Unit.Pixel(0);
        }
        
        private void @__BuildControl__control3(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Paddings);
        }
        
        private void @__BuildControl__control2(DevExpress.Web.SplitterStyles @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Pane);
        }
        
        /// <summary>
        /// A one-pixel bottom border, applied only to the header pane's style through control7.
        /// </summary>
        private void @__BuildControl__control8(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
        }
        
        /// <summary>
        /// Header pane look: the headerPane CSS class plus a one-pixel bottom border that separates
        /// the header from the content pane below it.
        /// </summary>
        private void @__BuildControl__control7(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            @__ctrl.CssClass = "headerPane";
            this.@__BuildControl__control8(@__ctrl.BorderBottom);
        }
        
        /// <summary>
        /// Title label in the header, stored in the lblTitle field so code-behind can set its text;
        /// its large font sets it apart from lblJob directly beneath it.
        /// </summary>
        private DevExpress.Web.ASPxLabel @__BuildControllblTitle() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblTitle";
            @__ctrl.Text = "ASPxLabel";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second header label, stored in lblJob and shown in a medium font in the table row below
        /// the title.
        /// </summary>
        private DevExpress.Web.ASPxLabel @__BuildControllblJob() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblJob = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblJob";
            @__ctrl.Text = "ASPxLabel";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon for the catalog search menu entry, chosen by built-in icon ID rather than an image
        /// URL.
        /// </summary>
        private void @__BuildControl__control12(DevExpress.Web.MenuItemImageProperties @__ctrl) {
            @__ctrl.IconID = "content_bookmark_16x16";
        }
        
        /// <summary>
        /// First menu entry; its Name, not its visible Text, is the stable key a server handler
        /// sees when the item is clicked, so renaming it here affects any handler that compares
        /// names.
        /// </summary>
        private DevExpress.Web.MenuItem @__BuildControl__control11() {
            DevExpress.Web.MenuItem @__ctrl;
            @__ctrl = new DevExpress.Web.MenuItem();
            @__ctrl.Name = "CatalogMenu";
            @__ctrl.Text = "Search the Company Catalog";
            @__ctrl.EnableScrolling = true;
            this.@__BuildControl__control12(@__ctrl.Image);
            return @__ctrl;
        }
        
        private void @__BuildControl__control14(DevExpress.Web.MenuItemImageProperties @__ctrl) {
            @__ctrl.IconID = "support_template_16x16office2013";
        }
        
        /// <summary>
        /// Second menu entry, for item templates; like the others it has no child items, so the
        /// client ItemClick script lets its clicks post back.
        /// </summary>
        private DevExpress.Web.MenuItem @__BuildControl__control13() {
            DevExpress.Web.MenuItem @__ctrl;
            @__ctrl = new DevExpress.Web.MenuItem();
            @__ctrl.Name = "TemplateMenu";
            @__ctrl.Text = "Select an Item Template";
            @__ctrl.EnableScrolling = true;
            this.@__BuildControl__control14(@__ctrl.Image);
            return @__ctrl;
        }
        
        private void @__BuildControl__control16(DevExpress.Web.MenuItemImageProperties @__ctrl) {
            @__ctrl.IconID = "iconbuilder_electronics_keyboard_svg_gray_16x16";
        }
        
        /// <summary>
        /// Third menu entry; the quick-add form it refers to lives in the popQuickAdd popup defined
        /// further down.
        /// </summary>
        private DevExpress.Web.MenuItem @__BuildControl__control15() {
            DevExpress.Web.MenuItem @__ctrl;
            @__ctrl = new DevExpress.Web.MenuItem();
            @__ctrl.Name = "QuickAddMenu";
            @__ctrl.Text = "Manually Add an Item";
            this.@__BuildControl__control16(@__ctrl.Image);
            return @__ctrl;
        }
        
        private void @__BuildControl__control18(DevExpress.Web.MenuItemImageProperties @__ctrl) {
            @__ctrl.IconID = "businessobjects_bofileattachment_16x16";
        }
        
        /// <summary>
        /// Fourth menu entry; the upload form it refers to lives in the popUpload popup, which
        /// accepts only .pdf and .jpg files.
        /// </summary>
        private DevExpress.Web.MenuItem @__BuildControl__control17() {
            DevExpress.Web.MenuItem @__ctrl;
            @__ctrl = new DevExpress.Web.MenuItem();
            @__ctrl.Name = "UploadMenu";
            @__ctrl.Text = "Attach a PDF or JPG";
            this.@__BuildControl__control18(@__ctrl.Image);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four entries in display order: catalog search, template, manual add, upload.
        /// </summary>
        private void @__BuildControl__control10(DevExpress.Web.MenuItemCollection @__ctrl) {
            DevExpress.Web.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.MenuItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.MenuItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.MenuItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Zero border width on the menu, set again through the Border wrapper after the direct
        /// assignment in the menu builder; both paths leave the width at zero.
        /// </summary>
        private void @__BuildControl__control19(DevExpress.Web.BorderWrapper @__ctrl) {
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
        }
        
        /// <summary>
        /// Client click rule: a postback happens only when the clicked item has no children
        /// (GetItemCount() == 0). All four items here are leaves, so each click reaches
        /// Menu_ItemClick; adding child items would make their parent client-only.
        /// </summary>
        private void @__BuildControl__control20(DevExpress.Web.MenuClientSideEvents @__ctrl) {
            @__ctrl.ItemClick = @"function(s, e) {
                                            	e.processOnServer = e.item.GetItemCount() == 0; // Prevent generating a postback for parent menu items
                                               }";
        }
        
        /// <summary>
        /// Builds the header action menu and stores it in the Menu field; items, border and client
        /// events are filled in before the server click handler is attached.
        /// </summary>
        private DevExpress.Web.ASPxMenu @__BuildControlMenu() {
            DevExpress.Web.ASPxMenu @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxMenu();
            this.Menu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "Menu";
            @__ctrl.Border.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control10(@__ctrl.Items);
            this.@__BuildControl__control19(@__ctrl.Border);
            this.@__BuildControl__control20(@__ctrl.ClientSideEvents);
            // Removing the handler before adding it means it is attached once only, even if this
            // builder runs again for the same control; a bare += would make each click raise
            // Menu_ItemClick twice.
            @__ctrl.ItemClick -= new DevExpress.Web.MenuItemEventHandler(this.Menu_ItemClick);
            @__ctrl.ItemClick += new DevExpress.Web.MenuItemEventHandler(this.Menu_ItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Relative image path, resolved from the Requisition folder up to the site's Images
        /// folder.
        /// </summary>
        private void @__BuildControl__control23(DevExpress.Web.ButtonImageProperties @__ctrl) {
            @__ctrl.Url = "../Images/search.png";
        }
        
        /// <summary>
        /// The single search button of the edit box; it must stay first in the collection because
        /// the KeyDown script finds it with GetButton(0).
        /// </summary>
        private DevExpress.Web.EditButton @__BuildControl__control22() {
            DevExpress.Web.EditButton @__ctrl;
            @__ctrl = new DevExpress.Web.EditButton();
            this.@__BuildControl__control23(@__ctrl.Image);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one search button; the ButtonClick handler on the edit fires when this button
        /// is clicked.
        /// </summary>
        private void @__BuildControl__control21(DevExpress.Web.EditButtonCollection @__ctrl) {
            DevExpress.Web.EditButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Pressing Enter (key code 13) in the search box clicks button 0, which raises the server
        /// ButtonClick, and then stops the key event so it cannot also submit the form as a default
        /// button press.
        /// </summary>
        private void @__BuildControl__control24(DevExpress.Web.ButtonEditClientSideEvents @__ctrl) {
            @__ctrl.KeyDown = @"function(s, e) {          
                                                              if (e.htmlEvent.keyCode == 13) {
                                                                  s.GetButton(0).click();
                                                                  ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);
                                                              }
                                                        }";
        }
        
        /// <summary>
        /// Keyword search box in the header; its client name btnSearch is what the close-search,
        /// quick-add and upload scripts use to clear its text with SetText('').
        /// </summary>
        private DevExpress.Web.ASPxButtonEdit @__BuildControlbtnSearch() {
            DevExpress.Web.ASPxButtonEdit @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButtonEdit();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSearch";
            @__ctrl.ClientInstanceName = "btnSearch";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.NullText = "Enter keywords to search for an item";
            this.@__BuildControl__control21(@__ctrl.Buttons);
            this.@__BuildControl__control24(@__ctrl.ClientSideEvents);
            // Same remove-then-add pattern as the menu: btnSearch_ButtonClick is attached exactly
            // once to the edit button click.
            @__ctrl.ButtonClick -= new DevExpress.Web.ButtonEditClickEventHandler(this.btnSearch_ButtonClick);
            @__ctrl.ButtonClick += new DevExpress.Web.ButtonEditClickEventHandler(this.btnSearch_ButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cart image shown on the View Cart button.
        /// </summary>
        private void @__BuildControl__control25(DevExpress.Web.CheckedButtonImageProperties @__ctrl) {
            @__ctrl.Url = "../Images/cart_full.png";
        }
        
        private void @__BuildControl__control26(DevExpress.Web.BorderWrapper @__ctrl) {
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
        }
        
        /// <summary>
        /// Cart button in the header; UseSubmitBehavior false keeps it from acting as the form's
        /// submit button, and its client name lets the grid's EndCallback script replace its text
        /// with a cart summary.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControlbtnViewCart() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnViewCart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnViewCart";
            @__ctrl.ClientInstanceName = "btnViewCart";
            @__ctrl.Text = "View Cart";
            @__ctrl.Border.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            @__ctrl.UseSubmitBehavior = false;
            this.@__BuildControl__control25(@__ctrl.Image);
            this.@__BuildControl__control26(@__ctrl.Border);
            @__ctrl.Click -= new System.EventHandler(this.btnViewCart_Click);
            @__ctrl.Click += new System.EventHandler(this.btnViewCart_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header pane content: literal HTML and controls are added in the order they render,
        /// giving title, job label, menu, search box and cart button inside the headerTop block,
        /// stored in SplitterContentControl1.
        /// </summary>
        private DevExpress.Web.SplitterContentControl @__BuildControlSplitterContentControl1() {
            DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterContentControl();
            this.SplitterContentControl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SplitterContentControl1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <div class=""headerTop"">
                            <table style=""margin: 15px"">
                                <tr>
                                    <td>
                                        "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            DevExpress.Web.ASPxLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControllblJob();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Fixed markup between controls is taken from the shared string resource (by offset
            // and length) instead of inline strings; this only works after FrameworkInitialize has
            // called SetStringResourcePointer.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7454, 393, true));
            DevExpress.Web.ASPxMenu @__ctrl3;
            @__ctrl3 = this.@__BuildControlMenu();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7847, 338, true));
            DevExpress.Web.ASPxButtonEdit @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8185, 475, true));
            DevExpress.Web.ASPxButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnViewCart();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8660, 330, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header pane holds a single content control, the one built above.
        /// </summary>
        private void @__BuildControl__control9(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.SplitterContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlSplitterContentControl1();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Header pane: sized to its content (AutoHeight) but capped at 100 pixels, with no scroll
        /// bars, and styled by control7.
        /// </summary>
        private DevExpress.Web.SplitterPane @__BuildControl__control6() {
            DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterPane();
            @__ctrl.Name = "Header";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.None;
            @__ctrl.AutoHeight = true;
            @__ctrl.MaxSize = System.Web.UI.WebControls.Unit.Pixel(100);
            this.@__BuildControl__control7(@__ctrl.PaneStyle);
            this.@__BuildControl__control9(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// One-pixel bottom border for the content pane, applied through control28.
        /// </summary>
        private void @__BuildControl__control29(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
        }
        
        /// <summary>
        /// Content pane CSS class mainContentPane together with a bottom border; control92 later
        /// adds a background color to the same style object.
        /// </summary>
        private void @__BuildControl__control28(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            @__ctrl.CssClass = "mainContentPane";
            this.@__BuildControl__control29(@__ctrl.BorderBottom);
        }
        
        /// <summary>
        /// Status line above the grid, empty at start and shown in blue italics; its client name
        /// lblAction is what the grid's EndCallback script writes to.
        /// </summary>
        private DevExpress.Web.ASPxLabel @__BuildControllblAction() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblAction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblAction";
            @__ctrl.Text = "";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ClientInstanceName = "lblAction";
            return @__ctrl;
        }
        
        /// <summary>
        /// After each grid callback the script reads three custom properties: cpItemsAdded shows or
        /// clears the confirmation, cpCartText replaces the cart button text, and cpDoHistory opens
        /// ItemHistory.aspx in a new window. Each one is deleted after use so a later callback does
        /// not repeat the action; SetButtonsVisibility then runs with the grid.
        /// </summary>
        private void @__BuildControl__control31(DevExpress.Web.GridViewClientSideEvents @__ctrl) {
            @__ctrl.EndCallback = @"function(s, e) {
                                    //ItemSearch.SetClientVisible(false);
	                                if (s.cpItemsAdded == true) {
                                       delete s.cpItemsAdded;
	                                   lblAction.SetText('Your item(s) have been added to the requisition');
	                                }
	                                else {
	                                   lblAction.SetText('');
	                                }
                                    if (s.cpCartText != null) {
                                        btnViewCart.SetText(s.cpCartText);
                                        delete s.cpCartText;
                                    }
                                    if (s.cpDoHistory == true) {
                                        window.open('ItemHistory.aspx','_blank');
                                        delete s.cpDoHistory;
                                    }
                                    SetButtonsVisibility(s);
                                }";
            // Batch editing opens only in the QtyOrd, CostCode and ItemNotes columns; a click in
            // any other column sets e.cancel, so hidden and display columns stay unchanged even
            // where ReadOnly is not set, as with UPC.
            @__ctrl.BatchEditStartEditing = @"function(s, e) {
                                    if (e.focusedColumn.fieldName != 'QtyOrd' 
                                            && e.focusedColumn.fieldName != 'CostCode'
                                            && e.focusedColumn.fieldName != 'ItemNotes')
                                        e.cancel = true;
                                }";
            // The end-of-edit handler is named rather than inline, so a client function called
            // OnBatchEditEndEditing must exist on the rendered page.
            @__ctrl.BatchEditEndEditing = "OnBatchEditEndEditing";
            // Runs SetButtonsVisibility once when the grid starts on the client, matching what
            // EndCallback does after each callback.
            @__ctrl.Init = "function(s, e) { SetButtonsVisibility(s) }";
        }
        
        /// <summary>
        /// SeaShell background marks display-only cells; the three editable columns (QtyOrd,
        /// ItemNotes, CostCode) get no cell style, so they stand out.
        /// </summary>
        private void @__BuildControl__control34(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Hidden, read-only ID column; its field matches the grid's KeyFieldName, which identifies
        /// the row in batch updates.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control33() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.FieldName = "ID";
            @__ctrl.Visible = false;
            @__ctrl.VisibleIndex = 0;
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control34(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control36(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Hidden, read-only price column; it is part of the column set but never shown or edited.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control35() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.FieldName = "Price";
            @__ctrl.VisibleIndex = 1;
            @__ctrl.Visible = false;
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control36(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image path built from the UPC value: a UPC of 12345 yields /PartImages/12345.jpg, a
        /// site-root path.
        /// </summary>
        private void @__BuildControl__control38(DevExpress.Web.ImageEditProperties @__ctrl) {
            @__ctrl.ImageUrlFormatString = "/PartImages/{0}.jpg";
        }
        
        private void @__BuildControl__control39(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Item picture column; the single-space caption leaves the header cell visually blank.
        /// </summary>
        private DevExpress.Web.GridViewDataImageColumn @__BuildControl__control37() {
            DevExpress.Web.GridViewDataImageColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataImageColumn();
            @__ctrl.FieldName = "UPC";
            @__ctrl.Caption = " ";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control38(@__ctrl.PropertiesImage);
            this.@__BuildControl__control39(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// List item whose stored value and shown text are both Catalog.
        /// </summary>
        private DevExpress.Web.ListEditItem @__BuildControl__control43() {
            DevExpress.Web.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ListEditItem();
            @__ctrl.Text = "Catalog";
            @__ctrl.ValueString = "Catalog";
            return @__ctrl;
        }
        
        /// <summary>
        /// List item whose stored value and shown text are both Job.
        /// </summary>
        private DevExpress.Web.ListEditItem @__BuildControl__control44() {
            DevExpress.Web.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ListEditItem();
            @__ctrl.Text = "Job";
            @__ctrl.ValueString = "Job";
            return @__ctrl;
        }
        
        /// <summary>
        /// The two values the source column can display: Catalog and Job.
        /// </summary>
        private void @__BuildControl__control42(DevExpress.Web.ListEditItemCollection @__ctrl) {
            DevExpress.Web.ListEditItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ListEditItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl2);
        }
        
        private void @__BuildControl__control41(DevExpress.Web.ComboBoxProperties @__ctrl) {
            this.@__BuildControl__control42(@__ctrl.Items);
        }
        
        private void @__BuildControl__control45(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Read-only source column; an ItemSource value of Catalog or Job shows as the matching
        /// list item's text.
        /// </summary>
        private DevExpress.Web.GridViewDataComboBoxColumn @__BuildControl__control40() {
            DevExpress.Web.GridViewDataComboBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataComboBoxColumn();
            @__ctrl.FieldName = "ItemSource";
            @__ctrl.Caption = "Source";
            @__ctrl.VisibleIndex = 3;
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control41(@__ctrl.PropertiesComboBox);
            this.@__BuildControl__control45(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Typing in the description filter matches anywhere in the text: filter drill finds
        /// Cordless Drill Kit.
        /// </summary>
        private void @__BuildControl__control47(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AutoFilterCondition = DevExpress.Web.AutoFilterCondition.Contains;
        }
        
        private void @__BuildControl__control48(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Read-only description column, fixed at 250 pixels wide, with the contains-style filter
        /// above.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control46() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.FieldName = "ItemDesc";
            @__ctrl.VisibleIndex = 4;
            @__ctrl.Caption = "Description";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            this.@__BuildControl__control47(@__ctrl.Settings);
            this.@__BuildControl__control48(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides the increment buttons on the quantity editor, again through the SpinButtons object
        /// after the direct assignment in control50.
        /// </summary>
        private void @__BuildControl__control51(DevExpress.Web.SpinButtons @__ctrl) {
            @__ctrl.ShowIncrementButtons = false;
        }
        
        /// <summary>
        /// Quantity editor in the grid: Float allows fractional quantities such as 2.5, and with
        /// the wheel off, buttons hidden and a zero increment the value changes only by typing.
        /// </summary>
        private void @__BuildControl__control50(DevExpress.Web.SpinEditProperties @__ctrl) {
            @__ctrl.AllowMouseWheel = false;
            @__ctrl.NumberType = DevExpress.Web.SpinEditNumberType.Float;
            @__ctrl.SpinButtons.ShowIncrementButtons = false;
            // The int array is the decimal's low, middle and high words plus a flags word; all
            // zeros is a value of 0.
            @__ctrl.Increment = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.@__BuildControl__control51(@__ctrl.SpinButtons);
        }
        
        /// <summary>
        /// Order quantity, one of the three columns the BatchEditStartEditing script lets users
        /// edit.
        /// </summary>
        private DevExpress.Web.GridViewDataSpinEditColumn @__BuildControl__control49() {
            DevExpress.Web.GridViewDataSpinEditColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataSpinEditColumn();
            @__ctrl.Caption = "Order Quantity";
            @__ctrl.FieldName = "QtyOrd";
            @__ctrl.VisibleIndex = 5;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            this.@__BuildControl__control50(@__ctrl.PropertiesSpinEdit);
            return @__ctrl;
        }
        
        private void @__BuildControl__control53(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AutoFilterCondition = DevExpress.Web.AutoFilterCondition.Contains;
        }
        
        /// <summary>
        /// Free-text notes column, editable in batch mode, with a contains-style filter.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control52() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.FieldName = "ItemNotes";
            @__ctrl.VisibleIndex = 6;
            this.@__BuildControl__control53(@__ctrl.Settings);
            return @__ctrl;
        }
        
        /// <summary>
        /// First column of the cost code dropdown list, showing the CostCode1 field of each
        /// GetUsedCostCodes row.
        /// </summary>
        private DevExpress.Web.ListBoxColumn @__BuildControl__control57() {
            DevExpress.Web.ListBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ListBoxColumn();
            @__ctrl.FieldName = "CostCode1";
            @__ctrl.Caption = "Cost Code";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second dropdown list column, the description of each cost code, at 250 pixels.
        /// </summary>
        private DevExpress.Web.ListBoxColumn @__BuildControl__control58() {
            DevExpress.Web.ListBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ListBoxColumn();
            @__ctrl.FieldName = "Description";
            @__ctrl.Caption = "Description";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            return @__ctrl;
        }
        
        private void @__BuildControl__control56(DevExpress.Web.ListBoxColumnCollection @__ctrl) {
            DevExpress.Web.ListBoxColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ListBoxColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Cost code dropdown bound to odsUsedCostCodes; choosing a row stores its CostCode1 value
        /// in the cell, and MaxLength 9 matches the quick-add txtCostCode box.
        /// </summary>
        private void @__BuildControl__control55(DevExpress.Web.ComboBoxProperties @__ctrl) {
            @__ctrl.DataSourceID = "odsUsedCostCodes";
            @__ctrl.ValueField = "CostCode1";
            @__ctrl.MaxLength = 9;
            this.@__BuildControl__control56(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Editable cost code column; its choices depend on the session user through
        /// odsUsedCostCodes.
        /// </summary>
        private DevExpress.Web.GridViewDataComboBoxColumn @__BuildControl__control54() {
            DevExpress.Web.GridViewDataComboBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataComboBoxColumn();
            @__ctrl.Caption = "Cost Code";
            @__ctrl.FieldName = "CostCode";
            @__ctrl.VisibleIndex = 7;
            this.@__BuildControl__control55(@__ctrl.PropertiesComboBox);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts-with filter: typing AB matches AB100 but not XAB100; the same rule is used for
        /// the Mfg and Item columns.
        /// </summary>
        private void @__BuildControl__control60(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AutoFilterCondition = DevExpress.Web.AutoFilterCondition.BeginsWith;
        }
        
        private void @__BuildControl__control61(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Read-only quick code column bound to the Cat field.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control59() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.Caption = "Quick Code";
            @__ctrl.FieldName = "Cat";
            @__ctrl.VisibleIndex = 8;
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control60(@__ctrl.Settings);
            this.@__BuildControl__control61(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control63(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AutoFilterCondition = DevExpress.Web.AutoFilterCondition.BeginsWith;
        }
        
        private void @__BuildControl__control64(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Read-only manufacturer column (field Mfg); together with Item it also feeds the unbound
        /// Cutsheet link.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control62() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.FieldName = "Mfg";
            @__ctrl.VisibleIndex = 9;
            @__ctrl.Caption = "Mfg#";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control63(@__ctrl.Settings);
            this.@__BuildControl__control64(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control66(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AutoFilterCondition = DevExpress.Web.AutoFilterCondition.BeginsWith;
        }
        
        private void @__BuildControl__control67(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Read-only item number column (field Item) with the starts-with filter.
        /// </summary>
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control65() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            @__ctrl.Caption = "Item#";
            @__ctrl.FieldName = "Item";
            @__ctrl.VisibleIndex = 10;
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control66(@__ctrl.Settings);
            this.@__BuildControl__control67(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom History button in each row, stored in cbHistory; clicking it raises
        /// CustomButtonCallback on the server, and EndCallback opens ItemHistory.aspx when the
        /// callback sets cpDoHistory.
        /// </summary>
        private DevExpress.Web.GridViewCommandColumnCustomButton @__BuildControlcbHistory() {
            DevExpress.Web.GridViewCommandColumnCustomButton @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewCommandColumnCustomButton();
            this.cbHistory = @__ctrl;
            @__ctrl.ID = "cbHistory";
            @__ctrl.Text = "History";
            return @__ctrl;
        }
        
        private void @__BuildControl__control69(DevExpress.Web.GridViewCommandColumnCustomButtonCollection @__ctrl) {
            DevExpress.Web.GridViewCommandColumnCustomButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlcbHistory();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Command column for the History button, drawn as an image; VisibleIndex 22 only orders it
        /// after Item (10) and before Cutsheet (30), since gaps between indexes are allowed.
        /// </summary>
        private DevExpress.Web.GridViewCommandColumn @__BuildControl__control68() {
            DevExpress.Web.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewCommandColumn();
            @__ctrl.Caption = "History";
            @__ctrl.VisibleIndex = 22;
            @__ctrl.ButtonRenderMode = DevExpress.Web.GridCommandButtonRenderMode.Image;
            this.@__BuildControl__control69(@__ctrl.CustomButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link target built from the column value: a value of AB100 becomes /PartImages/AB100.pdf,
        /// opened in a new tab with the fixed text Cut Sheet.
        /// </summary>
        private void @__BuildControl__control71(DevExpress.Web.HyperLinkProperties @__ctrl) {
            @__ctrl.NavigateUrlFormatString = "/PartImages/{0}.pdf";
            @__ctrl.Text = "Cut Sheet";
            @__ctrl.Target = "_blank";
        }
        
        /// <summary>
        /// Unbound string column computed as Mfg+Item: Mfg AB and Item 100 give AB100, which the
        /// link format turns into the PDF path.
        /// </summary>
        private DevExpress.Web.GridViewDataHyperLinkColumn @__BuildControl__control70() {
            DevExpress.Web.GridViewDataHyperLinkColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataHyperLinkColumn();
            @__ctrl.Caption = "Cut Sheet";
            @__ctrl.FieldName = "Cutsheet";
            @__ctrl.UnboundExpression = "Mfg+Item";
            @__ctrl.UnboundType = DevExpress.Data.UnboundColumnType.String;
            @__ctrl.VisibleIndex = 30;
            this.@__BuildControl__control71(@__ctrl.PropertiesHyperLinkEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds all thirteen columns; the display order follows VisibleIndex, and columns with
        /// Visible false stay hidden wherever they sit in the collection.
        /// </summary>
        private void @__BuildControl__control32(DevExpress.Web.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.GridViewDataTextColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.GridViewDataImageColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.GridViewDataComboBoxColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.GridViewDataTextColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl5);
            DevExpress.Web.GridViewDataSpinEditColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl6);
            DevExpress.Web.GridViewDataTextColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl7);
            DevExpress.Web.GridViewDataComboBoxColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl8);
            DevExpress.Web.GridViewDataTextColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl9);
            DevExpress.Web.GridViewDataTextColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl10);
            DevExpress.Web.GridViewDataTextColumn @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl11);
            DevExpress.Web.GridViewCommandColumn @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl12);
            DevExpress.Web.GridViewDataHyperLinkColumn @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl13);
        }
        
        /// <summary>
        /// Puts the grid's standard bottom pager panel back inside the custom pager bar template;
        /// without it the template would replace the paging controls entirely.
        /// </summary>
        private DevExpress.Web.ASPxGridViewTemplateReplacement @__BuildControl__control74() {
            DevExpress.Web.ASPxGridViewTemplateReplacement @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridViewTemplateReplacement();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ReplacementType = DevExpress.Web.GridViewTemplateReplacementType.PagerBarBottomPanel;
            return @__ctrl;
        }
        
        /// <summary>
        /// Close search hides the grid on the client only and clears the search box, with no
        /// postback.
        /// </summary>
        private void @__BuildControl__control76(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e){ 
                                                ItemSearch.SetClientVisible(false);
                                                btnSearch.SetText(''); 
                                            }";
        }
        
        /// <summary>
        /// Close button in the pager bar; AutoPostBack false keeps it client-only.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControl__control75() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnClose";
            @__ctrl.Text = "Close search";
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.AutoPostBack = false;
            this.@__BuildControl__control76(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save sends the pending batch edits to the server through UpdateEdit, which leads to the
        /// grid's BatchUpdate and RowUpdated handlers and to odsReqItem's UpdateReqItem.
        /// </summary>
        private void @__BuildControl__control78(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e){ ItemSearch.UpdateEdit(); }";
        }
        
        /// <summary>
        /// Save button with client name btnSave, so client script such as SetButtonsVisibility can
        /// reach it by that name.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControl__control77() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSave";
            @__ctrl.ClientInstanceName = "btnSave";
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Text = "Add selected items below to cart";
            @__ctrl.AutoPostBack = false;
            this.@__BuildControl__control78(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Discards pending batch edits, then refreshes button visibility, since CancelEdit alone
        /// does not run the EndCallback script that normally calls it.
        /// </summary>
        private void @__BuildControl__control80(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e){ ItemSearch.CancelEdit(); SetButtonsVisibility(ItemSearch); }";
        }
        
        /// <summary>
        /// Clear entries button with client name btnCancel; it never posts back.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControl__control79() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnCancel";
            @__ctrl.ClientInstanceName = "btnCancel";
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Text = "Clear entries";
            @__ctrl.AutoPostBack = false;
            this.@__BuildControl__control80(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager bar body: the standard pager, then a right-aligned row with Close search, Save and
        /// Clear entries. These buttons are not stored in page fields because they live inside a
        /// template.
        /// </summary>
        private void @__BuildControl__control73(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            DevExpress.Web.ASPxGridViewTemplateReplacement @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    <div style=""text-align: right"">
                                        "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            DevExpress.Web.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            DevExpress.Web.ASPxButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </div>
                                "));
        }
        
        /// <summary>
        /// The pager bar is built through CompiledTemplateBuilder, so control73 runs when the grid
        /// instantiates the template, not while the page tree is built.
        /// </summary>
        private void @__BuildControl__control72(DevExpress.Web.GridViewTemplates @__ctrl) {
            @__ctrl.PagerBar = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control73));
        }
        
        /// <summary>
        /// Text for the grid's built-in cancel command, matching the custom Clear entries button.
        /// </summary>
        private void @__BuildControl__control82(DevExpress.Web.GridViewCommandButtonSettings @__ctrl) {
            @__ctrl.Text = "Clear entries";
        }
        
        /// <summary>
        /// Text for the grid's built-in update command in batch mode.
        /// </summary>
        private void @__BuildControl__control83(DevExpress.Web.GridViewCommandButtonSettings @__ctrl) {
            @__ctrl.Text = "Add selected items to cart";
        }
        
        private void @__BuildControl__control81(DevExpress.Web.ASPxGridViewCommandButtonSettings @__ctrl) {
            this.@__BuildControl__control82(@__ctrl.CancelButton);
            this.@__BuildControl__control83(@__ctrl.UpdateButton);
        }
        
        /// <summary>
        /// Column sorting is on; the column customization window is off.
        /// </summary>
        private void @__BuildControl__control84(DevExpress.Web.ASPxGridViewBehaviorSettings @__ctrl) {
            @__ctrl.AllowSort = true;
            @__ctrl.EnableCustomizationWindow = false;
        }
        
        private void @__BuildControl__control86(DevExpress.Web.PageSizeItemSettings @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        /// <summary>
        /// Up to 200 rows per page, pager at the top, with a page-size selector shown so users can
        /// pick another size.
        /// </summary>
        private void @__BuildControl__control85(DevExpress.Web.ASPxGridViewPagerSettings @__ctrl) {
            @__ctrl.PageSize = 200;
            @__ctrl.Position = System.Web.UI.WebControls.PagerPosition.Top;
            this.@__BuildControl__control86(@__ctrl.PageSizeItemSettings);
        }
        
        /// <summary>
        /// A single click on an editable cell starts editing, subject to the column rule in
        /// BatchEditStartEditing.
        /// </summary>
        private void @__BuildControl__control88(DevExpress.Web.GridViewBatchEditSettings @__ctrl) {
            @__ctrl.StartEditAction = DevExpress.Web.GridViewBatchStartEditAction.Click;
        }
        
        /// <summary>
        /// Batch mode collects edits on the client and sends them together when UpdateEdit is
        /// called from the Save button.
        /// </summary>
        private void @__BuildControl__control87(DevExpress.Web.ASPxGridViewEditingSettings @__ctrl) {
            @__ctrl.Mode = DevExpress.Web.GridViewEditingMode.Batch;
            this.@__BuildControl__control88(@__ctrl.BatchEditSettings);
        }
        
        /// <summary>
        /// Shows the filter bar and status bar; the per-column filter row menu stays hidden.
        /// </summary>
        private void @__BuildControl__control89(DevExpress.Web.ASPxGridViewSettings @__ctrl) {
            @__ctrl.ShowFilterBar = DevExpress.Web.GridViewStatusBarMode.Visible;
            @__ctrl.ShowFilterRowMenu = false;
            @__ctrl.ShowStatusBar = DevExpress.Web.GridViewStatusBarMode.Visible;
        }
        
        /// <summary>
        /// Caption for the batch preview command, worded as adding to the cart.
        /// </summary>
        private void @__BuildControl__control90(DevExpress.Web.ASPxGridViewTextSettings @__ctrl) {
            @__ctrl.CommandBatchEditPreviewChanges = "Preview additions to cart";
        }
        
        /// <summary>
        /// Insert and delete are off, so batch editing can only change rows that odsReqItem
        /// returns.
        /// </summary>
        private void @__BuildControl__control91(DevExpress.Web.ASPxGridViewDataSecuritySettings @__ctrl) {
            @__ctrl.AllowDelete = false;
            @__ctrl.AllowInsert = false;
        }
        
        /// <summary>
        /// Item grid stored in gvItemSearch, with client name ItemSearch used by the pager and cart
        /// scripts, data from odsReqItem, and rows keyed by ID.
        /// </summary>
        private DevExpress.Web.ASPxGridView @__BuildControlgvItemSearch() {
            DevExpress.Web.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView();
            this.gvItemSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "gvItemSearch";
            @__ctrl.ClientInstanceName = "ItemSearch";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataSourceID = "odsReqItem";
            @__ctrl.KeyFieldName = "ID";
            // The grid starts invisible on the server, so it renders only after server code sets
            // Visible true; the Close search script hides it again on the client.
            @__ctrl.Visible = false;
            this.@__BuildControl__control31(@__ctrl.ClientSideEvents);
            this.@__BuildControl__control32(@__ctrl.Columns);
            this.@__BuildControl__control72(@__ctrl.Templates);
            this.@__BuildControl__control81(@__ctrl.SettingsCommandButton);
            this.@__BuildControl__control84(@__ctrl.SettingsBehavior);
            this.@__BuildControl__control85(@__ctrl.SettingsPager);
            this.@__BuildControl__control87(@__ctrl.SettingsEditing);
            this.@__BuildControl__control89(@__ctrl.Settings);
            this.@__BuildControl__control90(@__ctrl.SettingsText);
            this.@__BuildControl__control91(@__ctrl.SettingsDataSecurity);
            // Four server events are attached with the remove-then-add pattern: cell preparation,
            // per-row update, batch update and custom button callback.
            @__ctrl.HtmlDataCellPrepared -= new DevExpress.Web.ASPxGridViewTableDataCellEventHandler(this.gvItemSearch_HtmlDataCellPrepared);
            @__ctrl.HtmlDataCellPrepared += new DevExpress.Web.ASPxGridViewTableDataCellEventHandler(this.gvItemSearch_HtmlDataCellPrepared);
            @__ctrl.RowUpdated -= new DevExpress.Web.Data.ASPxDataUpdatedEventHandler(this.gvItemSearch_RowUpdated);
            @__ctrl.RowUpdated += new DevExpress.Web.Data.ASPxDataUpdatedEventHandler(this.gvItemSearch_RowUpdated);
            @__ctrl.BatchUpdate -= new DevExpress.Web.Data.ASPxDataBatchUpdateEventHandler(this.gvItemSearch_BatchUpdate);
            @__ctrl.BatchUpdate += new DevExpress.Web.Data.ASPxDataBatchUpdateEventHandler(this.gvItemSearch_BatchUpdate);
            @__ctrl.CustomButtonCallback -= new DevExpress.Web.ASPxGridViewCustomButtonCallbackEventHandler(this.gvItemSearch_CustomButtonCallback);
            @__ctrl.CustomButtonCallback += new DevExpress.Web.ASPxGridViewCustomButtonCallbackEventHandler(this.gvItemSearch_CustomButtonCallback);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content pane body: the lblAction status line above the item grid, stored in
        /// SplitterContentControl3.
        /// </summary>
        private DevExpress.Web.SplitterContentControl @__BuildControlSplitterContentControl3() {
            DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterContentControl();
            this.SplitterContentControl3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SplitterContentControl3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblAction();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            DevExpress.Web.ASPxGridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlgvItemSearch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The content pane holds a single content control, the one built above.
        /// </summary>
        private void @__BuildControl__control30(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.SplitterContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlSplitterContentControl3();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// One-pixel bottom border, set again on the content pane style through control92.
        /// </summary>
        private void @__BuildControl__control93(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
        }
        
        /// <summary>
        /// White background added to the content pane style; the CSS class and border from
        /// control28 stay in place because both builders write to the same PaneStyle object.
        /// </summary>
        private void @__BuildControl__control92(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            this.@__BuildControl__control93(@__ctrl.BorderBottom);
        }
        
        /// <summary>
        /// Content pane, sized to its content with no scroll bars; two style builders run in turn
        /// on its PaneStyle.
        /// </summary>
        private DevExpress.Web.SplitterPane @__BuildControl__control27() {
            DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterPane();
            @__ctrl.Name = "Content";
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.None;
            @__ctrl.AutoHeight = true;
            this.@__BuildControl__control28(@__ctrl.PaneStyle);
            this.@__BuildControl__control92(@__ctrl.PaneStyle);
            this.@__BuildControl__control30(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header pane first, content pane second; with vertical orientation the first pane sits on
        /// top.
        /// </summary>
        private void @__BuildControl__control5(DevExpress.Web.SplitterPaneCollection @__ctrl) {
            DevExpress.Web.SplitterPane @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.SplitterPane @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Page frame: a vertical splitter filling the window (FullscreenMode, 100% width) with
        /// resizing and the separator turned off, so the header and content panes keep a fixed
        /// layout.
        /// </summary>
        private DevExpress.Web.ASPxSplitter @__BuildControlASPxSplitter1() {
            DevExpress.Web.ASPxSplitter @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxSplitter();
            this.ASPxSplitter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxSplitter1";
            @__ctrl.AllowResize = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            @__ctrl.FullscreenMode = true;
            @__ctrl.SeparatorVisible = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            this.@__BuildControl__control2(@__ctrl.Styles);
            this.@__BuildControl__control5(@__ctrl.Panes);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status line for the quick-add popup, blue italic in a small font, reachable on the
        /// client as lblActionQuick.
        /// </summary>
        private DevExpress.Web.ASPxLabel @__BuildControllblActionQuick() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblActionQuick = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblActionQuick";
            @__ctrl.Text = "";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ClientInstanceName = "lblActionQuick";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each form layout item wraps its control in a nested container; this one holds the
        /// quick-add status label.
        /// </summary>
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control101() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblActionQuick();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control100(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First quick-add row, with no caption, so the status label spans the row.
        /// </summary>
        private DevExpress.Web.LayoutItem @__BuildControl__control99() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.Caption = "";
            this.@__BuildControl__control100(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// A description is required; an empty box shows the error text and fails validation of the
        /// ManualAdd group.
        /// </summary>
        private void @__BuildControl__control106(DevExpress.Web.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
            @__ctrl.ErrorText = "Please enter a description";
        }
        
        /// <summary>
        /// The ManualAdd group covers both txtItemDesc and spinQuantity, and btnAddToReq's client
        /// script validates the whole group at once.
        /// </summary>
        private void @__BuildControl__control105(DevExpress.Web.ValidationSettings @__ctrl) {
            @__ctrl.ValidationGroup = "ManualAdd";
            this.@__BuildControl__control106(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Enter in the description box triggers btnAddToReq.DoClick, running that button's client
        /// validation before any postback, and stops the key event; the quantity, cost code and
        /// notes boxes use the same script.
        /// </summary>
        private void @__BuildControl__control107(DevExpress.Web.TextBoxClientSideEvents @__ctrl) {
            @__ctrl.KeyDown = @"function(s, e) {  
                                                                if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  
                                                                btnAddToReq.DoClick();  
                                                                return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  
                                                             }  
                                                    }";
        }
        
        /// <summary>
        /// Description box, limited to 60 characters.
        /// </summary>
        private DevExpress.Web.ASPxTextBox @__BuildControltxtItemDesc() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            this.txtItemDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "txtItemDesc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            @__ctrl.MaxLength = 60;
            this.@__BuildControl__control105(@__ctrl.ValidationSettings);
            this.@__BuildControl__control107(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control104() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtItemDesc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control103(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control104();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Description row; its help text says the same box also accepts a quick code or catalog
        /// number.
        /// </summary>
        private DevExpress.Web.LayoutItem @__BuildControl__control102() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.Caption = "Description";
            @__ctrl.HelpText = "You can also enter a quick code or catalog number";
            this.@__BuildControl__control103(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        private void @__BuildControl__control111(DevExpress.Web.SpinButtons @__ctrl) {
            @__ctrl.ShowIncrementButtons = false;
        }
        
        /// <summary>
        /// Quantity is required; an empty box fails the ManualAdd group with this message.
        /// </summary>
        private void @__BuildControl__control113(DevExpress.Web.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
            @__ctrl.ErrorText = "Please enter a valid quantity";
        }
        
        private void @__BuildControl__control112(DevExpress.Web.ValidationSettings @__ctrl) {
            @__ctrl.ValidationGroup = "ManualAdd";
            this.@__BuildControl__control113(@__ctrl.RequiredField);
        }
        
        private void @__BuildControl__control114(DevExpress.Web.SpinEditClientSideEvents @__ctrl) {
            @__ctrl.KeyDown = @"function(s, e) {  
                                                                if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  
                                                                btnAddToReq.DoClick();  
                                                                return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  
                                                             }  
                                                    }";
        }
        
        /// <summary>
        /// Quick-add quantity, allowed from 1 to 999999 and starting at 1; like the grid's quantity
        /// editor it accepts fractions and changes only by typing.
        /// </summary>
        private DevExpress.Web.ASPxSpinEdit @__BuildControlspinQuantity() {
            DevExpress.Web.ASPxSpinEdit @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxSpinEdit();
            this.spinQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "spinQuantity";
            // Decimal words {1, 0, 0, 0} give a minimum of 1.
            @__ctrl.MinValue = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            // Decimal words {999999, 0, 0, 0} give a maximum of 999999.
            @__ctrl.MaxValue = new decimal(new int[] {
                        999999,
                        0,
                        0,
                        0});
            @__ctrl.AllowMouseWheel = false;
            @__ctrl.NumberType = DevExpress.Web.SpinEditNumberType.Float;
            @__ctrl.SpinButtons.ShowIncrementButtons = false;
            @__ctrl.Increment = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            // The box opens showing 1, so a user who only enters a description adds a single unit.
            @__ctrl.Number = new decimal(new int[] {
                        1,
                        0,
                        0,
                        0});
            this.@__BuildControl__control111(@__ctrl.SpinButtons);
            this.@__BuildControl__control112(@__ctrl.ValidationSettings);
            this.@__BuildControl__control114(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control110() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxSpinEdit @__ctrl1;
            @__ctrl1 = this.@__BuildControlspinQuantity();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control109(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control110();
            @__ctrl.Add(@__ctrl1);
        }
        
        private DevExpress.Web.LayoutItem @__BuildControl__control108() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.Caption = "Quantity";
            this.@__BuildControl__control109(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        private void @__BuildControl__control117(DevExpress.Web.TextBoxClientSideEvents @__ctrl) {
            @__ctrl.KeyDown = @"function(s, e) {  
                                                                if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  
                                                                btnAddToReq.DoClick();  
                                                                return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  
                                                             }  
                                                    }";
        }
        
        /// <summary>
        /// Optional cost code box, outside any validation group, limited to 9 characters like the
        /// grid's cost code dropdown.
        /// </summary>
        private DevExpress.Web.ASPxTextBox @__BuildControltxtCostCode() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            this.txtCostCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "txtCostCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            @__ctrl.MaxLength = 9;
            this.@__BuildControl__control117(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// The cost code container, unlike the others, has an ID and a field (linccCostCode), and
        /// its layout item has a Name (liCostCode), so server code can reach either directly.
        /// </summary>
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControllinccCostCode() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            this.linccCostCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "linccCostCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtCostCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control116(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControllinccCostCode();
            @__ctrl.Add(@__ctrl1);
        }
        
        private DevExpress.Web.LayoutItem @__BuildControl__control115() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.Name = "liCostCode";
            @__ctrl.Caption = "Cost Code";
            this.@__BuildControl__control116(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        private void @__BuildControl__control121(DevExpress.Web.TextBoxClientSideEvents @__ctrl) {
            @__ctrl.KeyDown = @"function(s, e) {  
                                                                if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  
                                                                btnAddToReq.DoClick();  
                                                                return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  
                                                             }  
                                                    }";
        }
        
        /// <summary>
        /// Extended description box, up to 2000 characters and optional.
        /// </summary>
        private DevExpress.Web.ASPxTextBox @__BuildControltxtItemNotes() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            this.txtItemNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "txtItemNotes";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            @__ctrl.MaxLength = 2000;
            this.@__BuildControl__control121(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control120() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtItemNotes();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control119(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control120();
            @__ctrl.Add(@__ctrl1);
        }
        
        private DevExpress.Web.LayoutItem @__BuildControl__control118() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.Caption = "Extended Description";
            this.@__BuildControl__control119(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add to Requisition first clears the header search box, then posts back only if every
        /// ManualAdd field validates, so btnAddToReq_Click runs only with a description and a
        /// quantity present.
        /// </summary>
        private void @__BuildControl__control125(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
                                                            btnSearch.SetText('');
                                                            if (ASPxClientEdit.ValidateGroup('ManualAdd')) e.processOnServer = true;
                                                            else e.processOnServer = false; }";
        }
        
        /// <summary>
        /// Quick-add submit button; its client name is the target of every DoClick call from the
        /// Enter-key scripts in the form.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControlbtnAddToReq() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnAddToReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnAddToReq";
            @__ctrl.ClientInstanceName = "btnAddToReq";
            @__ctrl.Text = "Add to Requisition";
            this.@__BuildControl__control125(@__ctrl.ClientSideEvents);
            @__ctrl.Click -= new System.EventHandler(this.btnAddToReq_Click);
            @__ctrl.Click += new System.EventHandler(this.btnAddToReq_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Close never posts back and only hides the popup, leaving the typed values in the form
        /// fields.
        /// </summary>
        private void @__BuildControl__control126(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
                                                            e.processOnServer = false;
                                                            popQuickAdd.Hide();
                                                        }";
        }
        
        /// <summary>
        /// Close button of the quick-add popup, with view state off and AutoPostBack false; the
        /// client script above also cancels the server round trip.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControlASPxButton2() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton2";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Close";
            @__ctrl.EnableViewState = false;
            @__ctrl.UseSubmitBehavior = true;
            this.@__BuildControl__control126(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control124() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnAddToReq();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlASPxButton2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control123(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control124();
            @__ctrl.Add(@__ctrl1);
        }
        
        private DevExpress.Web.LayoutItem @__BuildControl__control122() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.Caption = "";
            this.@__BuildControl__control123(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Six rows in order: status label, description, quantity, cost code, extended description,
        /// buttons.
        /// </summary>
        private void @__BuildControl__control98(DevExpress.Web.LayoutItemCollection @__ctrl) {
            DevExpress.Web.LayoutItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control99();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.LayoutItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control102();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.LayoutItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control108();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.LayoutItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control115();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.LayoutItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control118();
            @__ctrl.Add(@__ctrl5);
            DevExpress.Web.LayoutItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control122();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// One captioned group, Quick Add, holding all six rows.
        /// </summary>
        private DevExpress.Web.LayoutGroup @__BuildControl__control97() {
            DevExpress.Web.LayoutGroup @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutGroup();
            @__ctrl.Caption = "Quick Add";
            this.@__BuildControl__control98(@__ctrl.Items);
            return @__ctrl;
        }
        
        private void @__BuildControl__control96(DevExpress.Web.LayoutItemCollection @__ctrl) {
            DevExpress.Web.LayoutGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control97();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Form layout inside the quick-add popup, stored in frmQuickAdd.
        /// </summary>
        private DevExpress.Web.ASPxFormLayout @__BuildControlfrmQuickAdd() {
            DevExpress.Web.ASPxFormLayout @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxFormLayout();
            this.frmQuickAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "frmQuickAdd";
            this.@__BuildControl__control96(@__ctrl.Items);
            return @__ctrl;
        }
        
        private DevExpress.Web.PopupControlContentControl @__BuildControl__control95() {
            DevExpress.Web.PopupControlContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            DevExpress.Web.ASPxFormLayout @__ctrl1;
            @__ctrl1 = this.@__BuildControlfrmQuickAdd();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control94(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.PopupControlContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control95();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Quick-add popup, modal and centered in the window, closed by its close button or the
        /// Close button's popup.Hide() call, and draggable.
        /// </summary>
        private DevExpress.Web.ASPxPopupControl @__BuildControlpopQuickAdd() {
            DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl();
            this.popQuickAdd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popQuickAdd";
            @__ctrl.ClientInstanceName = "popQuickAdd";
            @__ctrl.HeaderText = "Quick Add an Item";
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.AllowDragging = true;
            this.@__BuildControl__control94(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only files ending in .pdf or .jpg pass the upload control's validation: report.pdf
        /// passes, report.png does not.
        /// </summary>
        private void @__BuildControl__control129(DevExpress.Web.UploadControlValidationSettings @__ctrl) {
            @__ctrl.AllowedFileExtensions = new string[] {
                    ".pdf",
                    ".jpg"};
        }
        
        /// <summary>
        /// Upload control with client name uploadControl, which the Cancel script clears;
        /// FileUploadComplete goes to ASPxUploadControl1_FileUploadComplete on the server.
        /// </summary>
        private DevExpress.Web.ASPxUploadControl @__BuildControlASPxUploadControl1() {
            DevExpress.Web.ASPxUploadControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxUploadControl();
            this.ASPxUploadControl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxUploadControl1";
            @__ctrl.ClientInstanceName = "uploadControl";
            @__ctrl.UploadMode = DevExpress.Web.UploadControlUploadMode.Auto;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.NullText = "PDF or JPG file name";
            @__ctrl.ShowProgressPanel = true;
            this.@__BuildControl__control129(@__ctrl.ValidationSettings);
            @__ctrl.FileUploadComplete -= new System.EventHandler<DevExpress.Web.FileUploadCompleteEventArgs>(this.ASPxUploadControl1_FileUploadComplete);
            @__ctrl.FileUploadComplete += new System.EventHandler<DevExpress.Web.FileUploadCompleteEventArgs>(this.ASPxUploadControl1_FileUploadComplete);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload clears the search box and shows the loading panel; processOnServer is left
        /// untouched, so the postback set by AutoPostBack still happens.
        /// </summary>
        private void @__BuildControl__control130(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) {btnSearch.SetText(''); loadingPanel.Show(); }";
        }
        
        /// <summary>
        /// Upload button, reachable on the client as btnUploadViaPostback, that posts the page
        /// back.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControlASPxButton1() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "Upload";
            @__ctrl.ClientInstanceName = "btnUploadViaPostback";
            this.@__BuildControl__control130(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel stops any upload in progress, clears the chosen file name, suppresses the
        /// postback and hides the upload popup.
        /// </summary>
        private void @__BuildControl__control131(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
                                        uploadControl.Cancel();
                                        uploadControl.ClearText();
                                        e.processOnServer = false;
                                        popUpload.Hide();
                                    }";
        }
        
        /// <summary>
        /// Cancel button of the upload popup, with view state off and no postback.
        /// </summary>
        private DevExpress.Web.ASPxButton @__BuildControlASPxButton3() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton3";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control131(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload popup body: the upload control on one row, then Upload and Cancel centered on the
        /// row below.
        /// </summary>
        private DevExpress.Web.PopupControlContentControl @__BuildControl__control128() {
            DevExpress.Web.PopupControlContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table style=""margin: 15px;"">
                    <tr>
                        <td style=""padding: 12px;"">
                            "));
            DevExpress.Web.ASPxUploadControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlASPxUploadControl1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""text-align: center;"">
                            "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlASPxButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            
                            &nbsp;&nbsp;
                            "));
            DevExpress.Web.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlASPxButton3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            "));
            return @__ctrl;
        }
        
        private void @__BuildControl__control127(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.PopupControlContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control128();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Upload popup, modal, centered, draggable, closed by its close button or the Cancel
        /// script, with client name popUpload.
        /// </summary>
        private DevExpress.Web.ASPxPopupControl @__BuildControlpopUpload() {
            DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl();
            this.popUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popUpload";
            @__ctrl.ClientInstanceName = "popUpload";
            @__ctrl.HeaderText = "Upload a PDF or JPG";
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.AllowDragging = true;
            this.@__BuildControl__control127(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid data source: rows come from ReturnSelectedReqItems on ApexDAL with no select
        /// parameters, and batch edits call UpdateReqItem with one ReqItem object per row because
        /// DataObjectTypeName is set.
        /// </summary>
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlodsReqItem() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.odsReqItem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsReqItem";
            @__ctrl.SelectMethod = "ReturnSelectedReqItems";
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            @__ctrl.UpdateMethod = "UpdateReqItem";
            @__ctrl.DataObjectTypeName = "RentaNix.DAL.ReqItem";
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes the value stored in session under ApexUser to GetUsedCostCodes as the string
        /// parameter contactID.
        /// </summary>
        private System.Web.UI.WebControls.SessionParameter @__BuildControl__control133() {
            System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "contactID";
            @__ctrl.SessionField = "ApexUser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private void @__BuildControl__control132(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.SessionParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control133();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Cost code list source, GetUsedCostCodes on ApexDAL filtered by the session user; the
        /// original_{0} format would rename old-value parameters (CostCode to original_CostCode),
        /// but this source defines only a select method.
        /// </summary>
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlodsUsedCostCodes() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.odsUsedCostCodes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsUsedCostCodes";
            @__ctrl.SelectMethod = "GetUsedCostCodes";
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            this.@__BuildControl__control132(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loading panel tied to the element ASPxUploadControl1 and shown by the Upload button's
        /// client script while the postback runs.
        /// </summary>
        private DevExpress.Web.ASPxLoadingPanel @__BuildControlASPxLoadingPanel1() {
            DevExpress.Web.ASPxLoadingPanel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLoadingPanel();
            this.ASPxLoadingPanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxLoadingPanel1";
            @__ctrl.ContainerElementID = "ASPxUploadControl1";
            @__ctrl.ClientInstanceName = "loadingPanel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the MainContent placeholder: resource markup, the splitter, both popups, both
        /// data sources and the loading panel, each followed by whitespace literals.
        /// </summary>
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8990, 451, true));
            DevExpress.Web.ASPxSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlASPxSplitter1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            DevExpress.Web.ASPxPopupControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlpopQuickAdd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            DevExpress.Web.ASPxPopupControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlpopUpload();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlodsReqItem();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl5;
            @__ctrl5 = this.@__BuildControlodsUsedCostCodes();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            DevExpress.Web.ASPxLoadingPanel @__ctrl6;
            @__ctrl6 = this.@__BuildControlASPxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Sets the empty title and the master page before adding content, since the MainContent
        /// template is only kept here and built once the master page is applied.
        /// </summary>
        private void @__BuildControlTree(requisition_additem_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Main.master";
            // Culture is set up before the content template is registered and before any control
            // text is formatted.
            this.InitializeCulture();
            // The content for the master's MainContent placeholder is registered as a deferred
            // template that calls BuildControlContent1 when instantiated.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Runs the page set-up in a fixed order: the base set-up, the string resource pointer
        /// (needed before any resource-based literal is created), the control tree, the file
        /// dependencies, and finally request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(requisition_additem_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(requisition_additem_aspx.@__fileDependencies);
            // Turns on request validation, so form, query and cookie values are checked for markup
            // when they are read later in the request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Handles the request through the base page pipeline; nothing else is added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
