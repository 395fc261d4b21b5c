<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" CodeBehind="LaborAdmin.aspx.cs" Inherits="RentaNix.LaborAdmin" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxGridView ID="gvLaborDetail" runat="server" AutoGenerateColumns="False" DataSourceID="dsLaborDetail">
        <Settings ShowFilterRow="True" ShowGroupPanel="True" />
        <Columns>
            <dx:GridViewCommandColumn ShowClearFilterButton="True" VisibleIndex="0" />
            <dx:GridViewDataTextColumn FieldName="LaborID" VisibleIndex="1" Visible="False" />
            <dx:GridViewDataTextColumn FieldName="Job" VisibleIndex="2" />
            <dx:GridViewDataTextColumn FieldName="Phase" VisibleIndex="3" />
            <dx:GridViewDataTextColumn FieldName="Crew" VisibleIndex="4" />
            <dx:GridViewDataDateColumn FieldName="InstallDate" VisibleIndex="5" />
            <dx:GridViewDataTextColumn FieldName="LaborDetailID" VisibleIndex="6" Visible="False" />
            <dx:GridViewDataTextColumn FieldName="CostCode" VisibleIndex="7" />
            <dx:GridViewDataTextColumn FieldName="Quantity" VisibleIndex="8" />
            <dx:GridViewDataTextColumn FieldName="Hours" VisibleIndex="9" />
        </Columns>
        <Styles>
            <FilterRow BackColor="Yellow" />
            <FilterBar BackColor="Yellow" />
            <FilterBarLink BackColor="Yellow" />
            <FilterBarCheckBoxCell BackColor="Yellow" />
            <FilterBarImageCell BackColor="Yellow" />
            <FilterBarExpressionCell BackColor="Yellow" />
            <FilterBarClearButtonCell BackColor="Yellow" />
        </Styles>
    </dx:ASPxGridView>
    <br />
    <br />
    <dx:ASPxButton ID="btnXlsxExport" runat="server" Text="Export to Excel" UseSubmitBehavior="False" Width="145px" OnClick="btnXlsxExport_Click" />
    <dx:ASPxGridViewExporter ID="gridExport" runat="server" GridViewID="gvLaborDetail" ReportHeader="Labor Detail" FileName="LaborDetail" Landscape="True" />
    <asp:LinqDataSource ID="dsLaborDetail" runat="server" EntityTypeName="" ContextTypeName="RentaNix.DAL.LaborDataDataContext" TableName="vLaborDetails" />
</asp:Content>
