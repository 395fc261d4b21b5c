<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="MaintainSystem.aspx.cs" Inherits="RentaNix.Utilities.MaintainSystem" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <dx:ASPxGridView ID="ASPxGridView1" runat="server" AutoGenerateColumns="False" DataSourceID="dsSystem" KeyFieldName="PropName">
        <SettingsPager Mode="ShowAllRecords" Visible="False" />
        <Columns>
            <dx:GridViewCommandColumn ShowEditButton="True" VisibleIndex="0" ShowNewButtonInHeader="True" ShowDeleteButton="True" />
            <dx:GridViewDataTextColumn FieldName="PropName" VisibleIndex="1" />
            <dx:GridViewDataTextColumn FieldName="PropVal" VisibleIndex="2" />
        </Columns>
    </dx:ASPxGridView>
    <asp:LinqDataSource ID="dsSystem" runat="server" EntityTypeName="" ContextTypeName="RentaNix.DAL.ApexDataContext" EnableDelete="True" EnableInsert="True" EnableUpdate="True" TableName="PropBags" />
</asp:Content>
