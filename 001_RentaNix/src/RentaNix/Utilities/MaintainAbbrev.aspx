<%@ Page Title="" Language="C#" MasterPageFile="~/Main.master" AutoEventWireup="true" CodeBehind="MaintainAbbrev.aspx.cs" Inherits="RentaNix.Utilities.MaintainAbbrev" %>
<%@ Register Assembly="DevExpress.Web.v23.2" Namespace="DevExpress.Web" TagPrefix="dx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h1>Description Synonyms</h1>
    <dx:ASPxGridView ID="ASPxGridView1" runat="server" AutoGenerateColumns="False" DataSourceID="dsDescAbrv" KeyFieldName="ID"
        OnRowValidating="ASPxGridView1_RowValidating" OnHtmlRowPrepared="ASPxGridView1_HtmlRowPrepared"
        OnStartRowEditing="ASPxGridView1_StartRowEditing" OnCellEditorInitialize="ASPxGridView1_CellEditorInitialize">
        <SettingsPager PageSize="50" Position="TopAndBottom" />
        <Settings ShowGroupPanel="True" />
        <SettingsBehavior ConfirmDelete="True" />
        <SettingsSearchPanel Visible="True" />
        <Columns>
            <dx:GridViewCommandColumn ShowEditButton="True" VisibleIndex="0" ShowNewButtonInHeader="True" ShowDeleteButton="True" />
            <dx:GridViewDataTextColumn FieldName="ID" ReadOnly="True" VisibleIndex="1" Visible="False">
                <EditFormSettings Visible="False" />
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="SrchWord" Caption="Search Word" VisibleIndex="2">
                <PropertiesTextEdit>
                    <ValidationSettings>
                        <RequiredField IsRequired="True" ErrorText="The search word cannot be blank" />
                    </ValidationSettings>
                </PropertiesTextEdit>
            </dx:GridViewDataTextColumn>
            <dx:GridViewDataTextColumn FieldName="Abrv" Caption="Synonym" VisibleIndex="3">
                <PropertiesTextEdit>
                    <ValidationSettings>
                        <RequiredField IsRequired="True" ErrorText="The synonym cannot be blank" />
                    </ValidationSettings>
                </PropertiesTextEdit>
            </dx:GridViewDataTextColumn>
        </Columns>
    </dx:ASPxGridView>
    <asp:LinqDataSource ID="dsDescAbrv" runat="server" EntityTypeName="" ContextTypeName="RentaNix.DAL.ApexDataContext"
        TableName="DescAbrvs" EnableDelete="True" EnableInsert="True" EnableUpdate="True"
        StoreOriginalValuesInViewState="False" OrderBy="SrchWord"
        OnInserting="dsDescAbrv_Inserting" OnUpdating="dsDescAbrv_Updating" />
</asp:Content>
