<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" Inherits="RentaNix.Utilities.MaintainUserNotes" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.ASPxHtmlEditor.v23.2" Namespace="DevExpress.Web.ASPxHtmlEditor" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxHtmlEditor ID="edtUserNotes" runat="server">
        <ImagesFileManager ImageFolder="~/Images/ApexLogin.bmp"></ImagesFileManager>
        <SettingsDialogs>
            <InsertImageDialog ShowFileUploadSection="False"></InsertImageDialog>
        </SettingsDialogs>
    </dx:ASPxHtmlEditor>
    <br />
    <br />
    <dx:ASPxButton ID="btnSaveUserNotes" runat="server" Text="Save User Notes" OnClick="btnSaveUserNotes_Click"></dx:ASPxButton>
</asp:Content>
