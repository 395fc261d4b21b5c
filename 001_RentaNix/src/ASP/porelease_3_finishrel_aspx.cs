/*
 * Builds the controls for the page where a user finishes a release: a notes form, a grid of
 * uploaded documents and two popups, all placed into the MainContent region of Main.master.
 * FrameworkInitialize calls __BuildControlTree, which registers __BuildControlContent1 as a
 * template. That method calls one builder per top-level control, and each builder fills its own
 * children before returning, so the nesting of controls follows the depth of the calls. The
 * documents grid reads and deletes rows through an ObjectDataSource keyed to the session's
 * ApexUser value. Submitting happens in two client-side steps: the form's button only opens a
 * confirmation popup, and only that popup's Yes button posts back to btnSubmitReq_Click.
 */
namespace ASP {
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web;
using DevExpress.Data;

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using RentaNix.Release;

/// <summary>
/// This page adds the control tree for the finish-release step on top of
/// RentaNix.Release._3_FinishRel. It implements IRequiresSessionState because the data source reads
/// "ApexUser" from session.
/// </summary>
public class porelease_3_finishrel_aspx : RentaNix.Release._3_FinishRel, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    
    /// <summary>
    /// Shared by every instance in the app domain. It is set once the first constructor run has
    /// stored the dependency list, so later constructions skip rebuilding that list.
    /// </summary>
    private static bool __initialized;
    
    /// <summary>
    /// Holds the wrapped dependency list built once in the constructor and attached to each
    /// instance in FrameworkInitialize. A change to the .aspx or to either master page in it
    /// invalidates the page.
    /// </summary>
    private static object @__fileDependencies;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public porelease_3_finishrel_aspx() {
        // Sets the page's own virtual path before anything else, so path handling in the base page
        // class knows where this page lives.
        base.AppRelativeVirtualPath = "~/PORelease/3-FinishRel.aspx";
        // Only the first construction builds the list. Its three entries are this page and both
        // master pages in its chain, Main.master and then Root.master, which Main.master is nested
        // in.
        if ((ASP.porelease_3_finishrel_aspx.__initialized == false)) {
            string[] fileDependencies = new string[3];
            fileDependencies[0] = "~/PORelease/3-FinishRel.aspx";
            fileDependencies[1] = "~/Main.master";
            fileDependencies[2] = "~/Root.master";
            // Converts the virtual paths into the form that AddWrappedFileDependencies accepts
            // later in FrameworkInitialize.
            ASP.porelease_3_finishrel_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
            ASP.porelease_3_finishrel_aspx.__initialized = true;
        }
    }
    
    /// <summary>
    /// Typed shortcut to the request's profile. The cast throws InvalidCastException if the
    /// configured profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Typed shortcut to the running application object. The cast succeeds only when global.asax
    /// defines _global_asax as the application class.
    /// </summary>
    protected global::ASP._global_asax ApplicationInstance {
        get {
            return ((global::ASP._global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Builds the italic, large-font heading that opens the content area and stores it in the
    /// ASPxLabel1 field, so the base class can reach the same instance that goes into the tree.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxLabel __BuildControlASPxLabel1() {
        DevExpress.Web.ASPxLabel @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxLabel();
        // The field is assigned immediately after creation, so it refers to the live control.
        // Every named builder below follows the same pattern.
        this.ASPxLabel1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The skin and theme are applied before the explicit values below, so those values
        // override anything the theme supplies.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 18 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxLabel1";
#line default
        @__ctrl.Font.Italic = true;
#line 18 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
#line default
#line 18 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "To finish your release please enter this information";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first link back to the quantity-entry page. The ~/ URL resolves against the
    /// application root, not against the PORelease folder.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxHyperLink __BuildControlASPxHyperLink1() {
        DevExpress.Web.ASPxHyperLink @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxHyperLink();
        this.ASPxHyperLink1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 24 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxHyperLink1";
#line default
#line 24 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.NavigateUrl = "~/PORelease/2-EnterRelQty.aspx";
#line default
#line 24 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "Go back to entering released quantities";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the multi-line notes box, 250 pixels wide and 71 high. It is stored in the
    /// ASPxFormLayout1_E1 field so the base class can read the notes the user typed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxMemo __BuildControlASPxFormLayout1_E1() {
        DevExpress.Web.ASPxMemo @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxMemo();
        this.ASPxFormLayout1_E1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 37 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(71D, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line 37 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
#line default
#line 37 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxFormLayout1_E1";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Wraps the memo in the container type that a form-layout item needs for nested controls. The
    /// literals only carry whitespace around it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control7() {
        DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
        @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        DevExpress.Web.ASPxMemo __ctrl1;
        __ctrl1 = this.__BuildControlASPxFormLayout1_E1();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Puts the single memo container into the item's nested-control collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control6(DevExpress.Web.ContentControlCollection @__ctrl) {
        DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
        @__ctrl1 = this.__BuildControl__control7();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Creates the Release Notes item. FieldName RelNotes names the data field that the form layout
    /// binds this item's editor to when the layout is data bound. HelpText gives the user a hint
    /// about purchasing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.LayoutItem __BuildControl__control5() {
        DevExpress.Web.LayoutItem @__ctrl;
        @__ctrl = new DevExpress.Web.LayoutItem();
#line 35 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.FieldName = "RelNotes";
#line default
#line 36 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.HelpText = "Enter any notes about this release you want to send to purchasing";
#line default
#line 35 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Caption = "Release Notes";
#line default
        this.__BuildControl__control6(@__ctrl.LayoutItemNestedControlCollection);
        return @__ctrl;
    }
    
    /// <summary>
    /// The Release Info group holds exactly one item, the notes editor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control4(DevExpress.Web.LayoutItemCollection @__ctrl) {
        DevExpress.Web.LayoutItem @__ctrl1;
        @__ctrl1 = this.__BuildControl__control5();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Creates the Release Info group, drawn with a heading line instead of a full box around the
    /// notes item.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.LayoutGroup __BuildControl__control3() {
        DevExpress.Web.LayoutGroup @__ctrl;
        @__ctrl = new DevExpress.Web.LayoutGroup();
#line 34 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Caption = "Release Info";
#line default
#line 30 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
#line default
        this.__BuildControl__control4(@__ctrl.Items);
        return @__ctrl;
    }
    
    /// <summary>
    /// The submit button's only action is this client script, which shows the confirmation popup by
    /// its client name. The script fails if popConfirmSubmit is renamed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control11(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
#line 32 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Click = "function(s, e) { popConfirmSubmit.Show(); }";
#line default
    }
    
    /// <summary>
    /// Builds the Submit to purchasing button. AutoPostBack is false and no server Click handler is
    /// attached here, so pressing it never reaches the server by itself; it only opens the
    /// confirmation popup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxButton __BuildControlbtnSubmit() {
        DevExpress.Web.ASPxButton @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxButton();
        this.btnSubmit = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 31 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "btnSubmit";
#line default
#line 33 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "Submit to purchasing";
#line default
#line 32 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AutoPostBack = false;
#line default
        this.__BuildControl__control11(@__ctrl.ClientSideEvents);
        return @__ctrl;
    }
    
    /// <summary>
    /// Wraps the submit button in a nested-control container so the layout item can host it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control10() {
        DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
        @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        DevExpress.Web.ASPxButton __ctrl1;
        __ctrl1 = this.__BuildControlbtnSubmit();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control9(DevExpress.Web.ContentControlCollection @__ctrl) {
        DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
        @__ctrl1 = this.__BuildControl__control10();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Creates the layout item for the submit button, aligned left. ShowCaption False hides its
    /// Submit Button caption, so only the button shows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.LayoutItem __BuildControl__control8() {
        DevExpress.Web.LayoutItem @__ctrl;
        @__ctrl = new DevExpress.Web.LayoutItem();
#line 29 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.HorizontalAlign = DevExpress.Web.FormLayoutHorizontalAlign.Left;
#line default
#line 37 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
#line default
#line 29 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Caption = "Submit Button";
#line default
        this.__BuildControl__control9(@__ctrl.LayoutItemNestedControlCollection);
        return @__ctrl;
    }
    
    /// <summary>
    /// The order of the adds sets the visual order: the Release Info group first, then the submit
    /// button row below it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control2(DevExpress.Web.LayoutItemCollection @__ctrl) {
        DevExpress.Web.LayoutGroup @__ctrl1;
        @__ctrl1 = this.__BuildControl__control3();
        @__ctrl.Add(@__ctrl1);
        DevExpress.Web.LayoutItem @__ctrl2;
        @__ctrl2 = this.__BuildControl__control8();
        @__ctrl.Add(@__ctrl2);
    }
    
    /// <summary>
    /// Builds the form layout and fills its items. The layout items get no IDs; only the memo and
    /// the button inside them do.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxFormLayout __BuildControlASPxFormLayout1() {
        DevExpress.Web.ASPxFormLayout @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxFormLayout();
        this.ASPxFormLayout1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 26 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxFormLayout1";
#line default
        this.__BuildControl__control2(@__ctrl.Items);
        return @__ctrl;
    }
    
    /// <summary>
    /// Turns off inserting and editing in the grid. Deleting is not turned off here, so the Delete
    /// buttons below stay usable.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control12(DevExpress.Web.ASPxGridViewDataSecuritySettings @__ctrl) {
#line 48 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AllowInsert = false;
#line default
#line 49 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AllowEdit = false;
#line default
    }
    
    /// <summary>
    /// Command column at position 0 with a Delete button on each row. A delete goes to
    /// odsCartImages' DeleteMethod for the row picked out by KeyFieldName.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.GridViewCommandColumn __BuildControl__control14() {
        DevExpress.Web.GridViewCommandColumn @__ctrl;
        @__ctrl = new DevExpress.Web.GridViewCommandColumn();
#line 56 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ShowDeleteButton = true;
#line default
#line 54 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.VisibleIndex = 0;
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// ContactID is defined as a column but not displayed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.GridViewDataTextColumn __BuildControl__control15() {
        DevExpress.Web.GridViewDataTextColumn @__ctrl;
        @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
#line 58 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.FieldName = "ContactID";
#line default
#line 59 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.VisibleIndex = 1;
#line default
#line 60 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Visible = false;
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// ImgRef is defined as a column but not displayed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.GridViewDataTextColumn __BuildControl__control16() {
        DevExpress.Web.GridViewDataTextColumn @__ctrl;
        @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
#line 64 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.FieldName = "ImgRef";
#line default
#line 65 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.VisibleIndex = 2;
#line default
#line 66 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Visible = false;
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// The only data column users see, showing ImgName under the caption Document Name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.GridViewDataTextColumn __BuildControl__control17() {
        DevExpress.Web.GridViewDataTextColumn @__ctrl;
        @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
#line 70 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.FieldName = "ImgName";
#line default
#line 71 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.VisibleIndex = 3;
#line default
#line 72 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Caption = "Document Name";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds the columns in the same order as their VisibleIndex values, 0 through 3.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control13(DevExpress.Web.GridViewColumnCollection @__ctrl) {
        DevExpress.Web.GridViewCommandColumn @__ctrl1;
        @__ctrl1 = this.__BuildControl__control14();
        @__ctrl.Add(@__ctrl1);
        DevExpress.Web.GridViewDataTextColumn @__ctrl2;
        @__ctrl2 = this.__BuildControl__control15();
        @__ctrl.Add(@__ctrl2);
        DevExpress.Web.GridViewDataTextColumn @__ctrl3;
        @__ctrl3 = this.__BuildControl__control16();
        @__ctrl.Add(@__ctrl3);
        DevExpress.Web.GridViewDataTextColumn @__ctrl4;
        @__ctrl4 = this.__BuildControl__control17();
        @__ctrl.Add(@__ctrl4);
    }
    
    /// <summary>
    /// Builds the Uploaded Documents grid. AutoGenerateColumns false limits it to the four columns
    /// defined above, even if the rows carry more properties.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxGridView __BuildControlgvCartImages() {
        DevExpress.Web.ASPxGridView @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxGridView();
        this.gvCartImages = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 52 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AutoGenerateColumns = false;
#line default
#line 48 "~/PORelease/3-FinishRel.aspx"
        // DataSourceID is matched as a string against the data source's ID, so renaming either one
        // breaks binding without any build error.
        @__ctrl.DataSourceID = "odsCartImages";
#line default
#line 51 "~/PORelease/3-FinishRel.aspx"
        // ID must be a property of the objects GetCartImages returns. The grid uses its value to
        // tell the data source which row to delete.
        @__ctrl.KeyFieldName = "ID";
#line default
#line 47 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Caption = "Uploaded Documents";
#line default
#line 50 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "gvCartImages";
#line default
        this.__BuildControl__control12(@__ctrl.SettingsDataSecurity);
        this.__BuildControl__control13(@__ctrl.Columns);
        return @__ctrl;
    }
    
    /// <summary>
    /// Select parameter named contactID, read from Session["ApexUser"] each time data is selected
    /// and converted to a string. ObjectDataSource matches it by name to a GetCartImages parameter,
    /// so renaming either side breaks selection. If the session has no ApexUser entry, null is
    /// passed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.SessionParameter __BuildControl__control19() {
        System.Web.UI.WebControls.SessionParameter @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.SessionParameter();
#line 91 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.SessionField = "ApexUser";
#line default
#line 91 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Name = "contactID";
#line default
#line 91 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Type = System.TypeCode.String;
#line default
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control18(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
        System.Web.UI.WebControls.SessionParameter @__ctrl1;
        @__ctrl1 = this.__BuildControl__control19();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Data source behind the grid: it calls GetCartImages on RentaNix.DAL.ApexDAL to load rows and
    /// DeleteCartImage to remove one. Because DataObjectTypeName is set, a delete passes a single
    /// CartImage built from the row's key and values instead of separate arguments.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.ObjectDataSource __BuildControlodsCartImages() {
        System.Web.UI.WebControls.ObjectDataSource @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
        this.odsCartImages = @__ctrl;
        @__ctrl.TemplateControl = this;
#line 74 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "odsCartImages";
#line default
#line 79 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.DataObjectTypeName = "RentaNix.DAL.CartImage";
#line default
#line 82 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.DeleteMethod = "DeleteCartImage";
#line default
#line 85 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.SelectMethod = "GetCartImages";
#line default
#line 75 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
#line default
        // Only selection takes parameters here. Deletes get their input from the grid row through
        // the CartImage object.
        this.__BuildControl__control18(@__ctrl.SelectParameters);
        return @__ctrl;
    }
    
    /// <summary>
    /// Second link back to the quantity-entry page, placed below the grid with the same target as
    /// the first.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxHyperLink __BuildControlASPxHyperLink2() {
        DevExpress.Web.ASPxHyperLink @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxHyperLink();
        this.ASPxHyperLink2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 139 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxHyperLink2";
#line default
#line 139 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.NavigateUrl = "~/PORelease/2-EnterRelQty.aspx";
#line default
#line 139 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "Go back to entering released quantities";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Question text shown at the top of the confirmation popup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxLabel __BuildControlASPxLabel2() {
        DevExpress.Web.ASPxLabel @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxLabel();
        this.ASPxLabel2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 168 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxLabel2";
#line default
#line 168 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "Please confirm that you wish to submit this release.";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Setting e.processOnServer to true makes the Yes button post back even though AutoPostBack is
    /// false, so the server Click event fires. The popup is hidden in the browser before the
    /// postback starts.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control22(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
#line 178 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = true;\r\n            " +
"                            popConfirmSubmit.Hide();\r\n                                    }";
#line default
    }
    
    /// <summary>
    /// Builds the Yes button, the only control in this tree wired to server code. Its postback runs
    /// btnSubmitReq_Click on the base class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxButton __BuildControlbtnSubmitReq() {
        DevExpress.Web.ASPxButton @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxButton();
        this.btnSubmitReq = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 174 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "btnSubmitReq";
#line default
#line 176 "~/PORelease/3-FinishRel.aspx"
        // AutoPostBack false on its own would keep the button in the browser; the client script
        // above overrides that case by case.
        @__ctrl.AutoPostBack = false;
#line default
#line 182 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "Yes, submit this release";
#line default
#line 175 "~/PORelease/3-FinishRel.aspx"
        // With view state off, the button's state comes from these settings on every request
        // instead of from posted data.
        @__ctrl.EnableViewState = false;
#line default
        this.__BuildControl__control22(@__ctrl.ClientSideEvents);
        // Removing the handler before adding it keeps exactly one subscription. On a freshly
        // created button the removal does nothing.
        @__ctrl.Click -= new System.EventHandler(this.btnSubmitReq_Click);
        @__ctrl.Click += new System.EventHandler(this.btnSubmitReq_Click);
        return @__ctrl;
    }
    
    /// <summary>
    /// The No button's script keeps the click in the browser and only hides the popup, leaving the
    /// user on the page with the notes intact.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control23(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
#line 188 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = false;\r" +
"\n                                        popConfirmSubmit.Hide();\r\n                                " +
"    }";
#line default
    }
    
    /// <summary>
    /// Builds the No button. Like Yes, it has view state off and no automatic postback.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxButton __BuildControlASPxButton3() {
        DevExpress.Web.ASPxButton @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxButton();
        this.ASPxButton3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 185 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxButton3";
#line default
#line 187 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AutoPostBack = false;
#line default
#line 189 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "No, return to view release";
#line default
#line 186 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.EnableViewState = false;
#line default
        this.__BuildControl__control23(@__ctrl.ClientSideEvents);
        return @__ctrl;
    }
    
    /// <summary>
    /// Lays out the confirmation popup as a table: the message in a row spanning two cells, then
    /// Yes and No side by side. The table markup comes from the literal controls between them.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.PopupControlContentControl __BuildControl__control21() {
        DevExpress.Web.PopupControlContentControl @__ctrl;
        @__ctrl = new DevExpress.Web.PopupControlContentControl();
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                     " +
"   <td style=\"text-align: center\" colspan=\"2\">\r\n                            <p>\r\n       " +
"                         "));
        DevExpress.Web.ASPxLabel __ctrl1;
        __ctrl1 = this.__BuildControlASPxLabel2();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n\r\n                        </td>\r\n    " +
"                </tr>\r\n                    <tr>\r\n                        <td>\r\n           " +
"                 "));
        DevExpress.Web.ASPxButton __ctrl2;
        __ctrl2 = this.__BuildControlbtnSubmitReq();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n      " +
"                      "));
        DevExpress.Web.ASPxButton __ctrl3;
        __ctrl3 = this.__BuildControlASPxButton3();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
"     </table>\r\n            "));
        return @__ctrl;
    }
    
    /// <summary>
    /// The popup has a single content control holding that table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control20(DevExpress.Web.ContentControlCollection @__ctrl) {
        DevExpress.Web.PopupControlContentControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control21();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Modal confirmation dialog, centered in the window and draggable. ClientInstanceName must
    /// stay popConfirmSubmit, because the button scripts call Show and Hide through that global
    /// name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxPopupControl __BuildControlpopConfirmSubmit() {
        DevExpress.Web.ASPxPopupControl @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxPopupControl();
        this.popConfirmSubmit = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 161 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "popConfirmSubmit";
#line default
#line 166 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
#line default
#line 165 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
#line default
#line 164 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Modal = true;
#line default
#line 160 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.HeaderText = "Confirm";
#line default
#line 163 "~/PORelease/3-FinishRel.aspx"
        // Clicking outside the dialog closes it the same way No does, with no postback.
        @__ctrl.CloseAction = DevExpress.Web.CloseAction.OuterMouseClick;
#line default
#line 162 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ClientInstanceName = "popConfirmSubmit";
#line default
#line 169 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AllowDragging = true;
#line default
        this.__BuildControl__control20(@__ctrl.ContentCollection);
        return @__ctrl;
    }
    
    /// <summary>
    /// Success message at the top of the Submitted popup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxLabel __BuildControllblSubmitInfo() {
        DevExpress.Web.ASPxLabel @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxLabel();
        this.lblSubmitInfo = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 203 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "lblSubmitInfo";
#line default
#line 203 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "Your release has been submitted.";
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// Red label under the success message. It starts with no text, and any text put in it later
    /// appears between the success line and the OK button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxLabel __BuildControllblError() {
        DevExpress.Web.ASPxLabel @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxLabel();
        this.lblError = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 207 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "lblError";
#line default
#line 207 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "";
#line default
#line 208 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ForeColor = System.Drawing.Color.Red;
#line default
        return @__ctrl;
    }
    
    /// <summary>
    /// The OK script hides the popup, then calls window.location.replace. That replaces the current
    /// history entry, so the browser's Back button does not return to this page. The
    /// '../Default.aspx' path resolves one folder above the page's URL.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control26(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
#line 218 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = false;" +
"\r\n                                        popSubmitted.Hide();\r\n                                 " +
"       window.location.replace(\'../Default.aspx\');\r\n                                    }"+
"";
#line default
    }
    
    /// <summary>
    /// Builds the OK button. It never posts back; its only effect is the redirect in its script.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxButton __BuildControlASPxButton2() {
        DevExpress.Web.ASPxButton @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxButton();
        this.ASPxButton2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 215 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "ASPxButton2";
#line default
#line 217 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AutoPostBack = false;
#line default
#line 221 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Text = "OK";
#line default
#line 216 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.EnableViewState = false;
#line default
        this.__BuildControl__control26(@__ctrl.ClientSideEvents);
        return @__ctrl;
    }
    
    /// <summary>
    /// Lays out the Submitted popup as a single centered cell: the success label, a line break, the
    /// error label, then the OK button in its own paragraph.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.PopupControlContentControl __BuildControl__control25() {
        DevExpress.Web.PopupControlContentControl @__ctrl;
        @__ctrl = new DevExpress.Web.PopupControlContentControl();
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        " +
"<td style=\"text-align: center\">\r\n                            <p>\r\n                  " +
"              "));
        DevExpress.Web.ASPxLabel __ctrl1;
        __ctrl1 = this.__BuildControllblSubmitInfo();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
        DevExpress.Web.ASPxLabel __ctrl2;
        __ctrl2 = this.__BuildControllblError();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                            <p>\r\n      " +
"                          "));
        DevExpress.Web.ASPxButton __ctrl3;
        __ctrl3 = this.__BuildControlASPxButton2();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                        </td>\r\n                   " +
" </tr>\r\n                </table>\r\n            "));
        return @__ctrl;
    }
    
    /// <summary>
    /// The popup has a single content control holding that cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control24(DevExpress.Web.ContentControlCollection @__ctrl) {
        DevExpress.Web.PopupControlContentControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control25();
        @__ctrl.Add(@__ctrl1);
    }
    
    /// <summary>
    /// Modal Submitted dialog, placed and closed in the same way as the confirmation dialog.
    /// Closing it by clicking outside only hides it and skips the redirect that the OK button
    /// performs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private DevExpress.Web.ASPxPopupControl __BuildControlpopSubmitted() {
        DevExpress.Web.ASPxPopupControl @__ctrl;
        @__ctrl = new DevExpress.Web.ASPxPopupControl();
        this.popSubmitted = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ApplyStyleSheetThemeInternal();
#line 193 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ID = "popSubmitted";
#line default
#line 198 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
#line default
#line 197 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
#line default
#line 196 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.Modal = true;
#line default
#line 192 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.HeaderText = "Submitted";
#line default
#line 195 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.CloseAction = DevExpress.Web.CloseAction.OuterMouseClick;
#line default
#line 194 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.ClientInstanceName = "popSubmitted";
#line default
#line 201 "~/PORelease/3-FinishRel.aspx"
        @__ctrl.AllowDragging = true;
#line default
        this.__BuildControl__control24(@__ctrl.ContentCollection);
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills the MainContent placeholder when the master page instantiates the template. Controls
    /// are added in render order: heading, back link, notes form, documents grid, its data source,
    /// second back link, then both popups, which stay hidden until a client script shows them.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlContent1(System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        DevExpress.Web.ASPxLabel __ctrl1;
        __ctrl1 = this.__BuildControlASPxLabel1();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
        DevExpress.Web.ASPxHyperLink __ctrl2;
        __ctrl2 = this.__BuildControlASPxHyperLink1();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
        DevExpress.Web.ASPxFormLayout __ctrl3;
        __ctrl3 = this.__BuildControlASPxFormLayout1();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <br />\r\n    "));
        DevExpress.Web.ASPxGridView __ctrl4;
        __ctrl4 = this.__BuildControlgvCartImages();
        @__parser.AddParsedSubObject(__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
        System.Web.UI.WebControls.ObjectDataSource __ctrl5;
        // The data source renders nothing visible. Placing it after the grid works because
        // DataSourceID is looked up by ID when the grid binds, not while the grid is being built.
        __ctrl5 = this.__BuildControlodsCartImages();
        @__parser.AddParsedSubObject(__ctrl5);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <br />\r\n    "));
        DevExpress.Web.ASPxHyperLink __ctrl6;
        __ctrl6 = this.__BuildControlASPxHyperLink2();
        @__parser.AddParsedSubObject(__ctrl6);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
        DevExpress.Web.ASPxPopupControl __ctrl7;
        __ctrl7 = this.__BuildControlpopConfirmSubmit();
        @__parser.AddParsedSubObject(__ctrl7);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
        DevExpress.Web.ASPxPopupControl __ctrl8;
        __ctrl8 = this.__BuildControlpopSubmitted();
        @__parser.AddParsedSubObject(__ctrl8);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    /// <summary>
    /// Sets the page's directive values and registers the content template for the master page.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlTree(ASP.porelease_3_finishrel_aspx @__ctrl) {
        @__ctrl.Title = "";
#line 1 "~/PORelease/3-FinishRel.aspx"
        // The master page may only be set up to PreInit. Setting it here, during framework
        // initialization, is early enough.
        @__ctrl.MasterPageFile = "~/Main.master";
#line default
        // Culture is set before any content is built, so culture-dependent formatting in the
        // controls follows the request's culture.
        this.InitializeCulture();
        // Content is registered as a template, not built now. The master page calls
        // __BuildControlContent1 when it creates its MainContent placeholder, so the field-backed
        // controls exist only after that point.
        this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Only whitespace sits outside the Content region, because a page with a master page may
        // not hold other top-level content.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
    }
    
    /// <summary>
    /// Runs at the start of page processing. The tree is built first, then the dependencies are
    /// attached, then request validation is switched on.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
        this.AddWrappedFileDependencies(ASP.porelease_3_finishrel_aspx.@__fileDependencies);
        // ValidateInput only marks the request. Form, query-string and cookie values are checked
        // when first read, and input that looks dangerous then throws
        // HttpRequestValidationException.
        this.Request.ValidateInput();
    }
    
    /// <summary>
    /// Returns a fixed value for this page type. The page framework uses it to tell page types
    /// apart when it handles view state.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return -415295037;
    }
    
    /// <summary>
    /// Hands off to Page.ProcessRequest, which runs the full page life cycle, including
    /// btnSubmitReq_Click on a confirming postback.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
