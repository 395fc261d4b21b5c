<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" Inherits="RentaNix.Find.VendorSearch" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Data.Linq" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxGridView ID="ASPxGridView1" runat="server" AutoGenerateColumns="False" DataSourceID="LinqServerModeDataSource1" KeyFieldName="Vendor1" Width="100%" Settings-ColumnMinWidth="25" SettingsPager-Position="Top">
        <Columns>
            <dx:GridViewDataTextColumn Caption="Vendor" FieldName="VendorTrimmed" UnboundExpression="Trim([Vendor1])" UnboundType="String" />
            <dx:GridViewDataTextColumn FieldName="Name" />
            <dx:GridViewDataTextColumn Caption="Address 1" FieldName="Add1" />
            <dx:GridViewDataTextColumn Caption="Address 2" FieldName="Add2" />
            <dx:GridViewDataTextColumn FieldName="City" />
            <dx:GridViewDataTextColumn FieldName="State" />
            <dx:GridViewDataTextColumn FieldName="Zip" />
            <dx:GridViewDataTextColumn FieldName="Attn" />
            <dx:GridViewDataTextColumn FieldName="Phone" />
            <dx:GridViewDataTextColumn FieldName="Fax" />
            <dx:GridViewDataTextColumn FieldName="EMail" />
            <dx:GridViewDataTextColumn FieldName="Terms" />
        </Columns>
        <SettingsPager PageSize="200" />
        <Settings ShowFilterRow="True" ShowFilterBar="Visible" />
        <SettingsDataSecurity AllowDelete="False" AllowInsert="False" AllowEdit="False" />
    </dx:ASPxGridView>
    <dx:LinqServerModeDataSource ID="LinqServerModeDataSource1" runat="server" ContextTypeName="RentaNix.DAL.ApexDataContext" TableName="Vendors" />
</asp:Content>
