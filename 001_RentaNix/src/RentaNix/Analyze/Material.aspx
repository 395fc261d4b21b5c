<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="Material.aspx.cs" Inherits="RentaNix.Analyze.Material" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.XtraReports.v23.2.Web.WebForms" Namespace="DevExpress.XtraReports.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <table>
        <tr>
            <td>Job ID:</td>
            <td style="padding-left: 5px">
                <dx:ASPxTextBox ID="txtJob" runat="server">
                    <ValidationSettings>
                        <RequiredField IsRequired="True" ErrorText="Please enter a job" />
                    </ValidationSettings>
                </dx:ASPxTextBox>
            </td>
            <td style="padding-left: 5px">Vendor Name (optional):</td>
            <td style="padding-left: 5px">
                <dx:ASPxComboBox ID="cboVendor" runat="server" DataSourceID="odsVendor" Width="250px" TextField="Name" ValueField="Vendor1" ReadOnly="False">
                    <BorderBottom BorderStyle="NotSet" />
                    <ClearButton Visibility="True" DisplayMode="Always" />
                </dx:ASPxComboBox>
                <asp:ObjectDataSource ID="odsVendor" runat="server" SelectMethod="GetEligibleVendors" TypeName="RentaNix.DAL.ApexDAL"></asp:ObjectDataSource>
            </td>
            <td style="padding-left: 5px">
                <dx:ASPxButton ID="btnSubmit" runat="server" Text="Create Report" OnClick="btnSubmit_Click"></dx:ASPxButton>
            </td>
        </tr>
    </table>
    <br />
    <dx:ASPxDocumentViewer ID="ASPxDocumentViewer1" runat="server"></dx:ASPxDocumentViewer>
</asp:Content>
