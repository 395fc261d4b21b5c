/* Main.js: the client functions that the Main master and its pages name in their client events.
   Included once by the Main master's code-behind (MainMaster.OnLoad). */

// "Go to top" (the Main master's btnTop): the content pane grows with its content, so the page scrolls.
function OnButtonClick(s, e) {
    window.scrollTo(0, 0);
}

// The item grids of the AddItem pages: "Add selected items ..." and "Clear quantities" (btnSave,
// btnCancel in the pager) show only while the grid holds quantities not yet added.
function SetButtonsVisibility(grid) {
    var pending = grid.batchEditApi.HasChanges();
    btnSave.SetVisible(pending);
    btnCancel.SetVisible(pending);
}

function OnBatchEditEndEditing(s, e) {
    SetButtonsVisibility(s);
}
