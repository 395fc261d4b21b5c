<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="CostToComplete.aspx.cs" Inherits="RentaNix.Analyze.CostToComplete" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.XtraReports.v23.2.Web.WebForms" Namespace="DevExpress.XtraReports.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <table>
        <tr>
            <td>Job:&nbsp; &nbsp;</td>
            <td>
                <dx:ASPxTextBox ID="txtJob" runat="server">
                    <ValidationSettings>
                        <RequiredField IsRequired="True" ErrorText="Please enter a job" />
                    </ValidationSettings>
                </dx:ASPxTextBox>
            </td>
            <td>
                <dx:ASPxButton ID="btnSubmit" runat="server" Text="Create Report" OnClick="btnSubmit_Click"></dx:ASPxButton>
            </td>
        </tr>
    </table>
    <br />
    <dx:ASPxDocumentViewer ID="ASPxDocumentViewer1" runat="server"></dx:ASPxDocumentViewer>
</asp:Content>
