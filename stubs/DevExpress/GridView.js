/* GridView.js: stands in for the DevExpress client-side grid (ASPxClientGridView) and filter control.
   Every grid action posts back to the server control (s.PostBack(arg)); after a postback that ran a grid
   action the server sets endCallback, and the client EndCallback handler runs on load, reading the cp*
   properties the server sent. Batch edit: editable cells are inputs (data-batch); UpdateEdit posts them. */
(function () {
    var base = dxStub.Control.prototype;

    function num(v) {
        if (v === "" || v == null) return null;
        var n = Number(v);
        return isNaN(n) ? v : n;
    }

    dxStub.define("GridView", "Control", {
        initialize: function () {
            var s = this;
            /* batch edit: whether any editable cell holds a value not yet posted */
            this.batchEditApi = {
                HasChanges: function () {
                    var list = s.inputs();
                    for (var k = 0; k < list.length; k++) if (list[k].value !== list[k].getAttribute("data-orig")) return true;
                    return false;
                }
            };
            if (this.endCallback)
                window.addEventListener("load", function () { s.RaiseEvent("EndCallback", {}); });
        },
        /* A handler that fails (a page function that is missing) does not stop the grid. */
        RaiseEvent: function (name, e) {
            e = e || {};
            try { base.RaiseEvent.call(this, name, e); }
            catch (ex) { if (window.console) console.error(ex); }
            return e;
        },
        cmd: function (arg, confirmText) {
            if (confirmText && !window.confirm(confirmText)) return false;
            this.PostBack(arg);
            return false;
        },
        customButton: function (id, vi) {
            var e = this.RaiseEvent("CustomButtonClick", { buttonID: id, visibleIndex: vi, processOnServer: true });
            if (e.processOnServer) this.PostBack("CUSTOM|" + id + "|" + vi);
            return false;
        },
        GetColumnByField: function (f) {
            f = String(f).toLowerCase();
            for (var k = 0; k < this.columns.length; k++)
                if (this.columns[k].fieldName.toLowerCase() === f) return this.columns[k];
            return null;
        },
        ApplyFilter: function (expr) { this.PostBack("APPLYFILTER|" + (expr || "")); },
        UpdateEdit: function () {
            if (this.batch && !this.validateBatch()) return;
            this.PostBack("UPDATEEDIT");
        },
        CancelEdit: function () {
            if (!this.batch) { this.PostBack("CANCELEDIT"); return; }
            var list = this.inputs();
            for (var k = 0; k < list.length; k++) { list[k].value = list[k].getAttribute("data-orig"); this.mark(list[k]); }
        },
        inputs: function () {
            var m = this.GetMainElement();
            return m ? m.querySelectorAll("[data-batch='" + this.id + "']") : [];
        },
        mark: function (input) {
            var td = input.parentNode;
            if (td) td.style.backgroundColor = input.value !== input.getAttribute("data-orig") ? "#E6FFE6" : "";
        },
        batchArgs: function (input) {
            return { focusedColumn: this.columns[+input.getAttribute("data-col")], visibleIndex: +input.getAttribute("data-vi"), cancel: false };
        },
        batchFocus: function (input) {
            var e = this.RaiseEvent("BatchEditStartEditing", this.batchArgs(input));
            input.readOnly = !!e.cancel;
            if (e.cancel) input.blur();
        },
        batchBlur: function (input) {
            if (input.readOnly) return;
            this.RaiseEvent("BatchEditEndEditing", this.batchArgs(input));
            this.mark(input);
        },
        /* BatchEditRowValidating for each changed row: e.validationInfo[columnIndex] = { value, isValid, errorText }. */
        validateBatch: function () {
            var m = this.GetMainElement(); if (!m) return true;
            var ok = true, rows = m.querySelectorAll("tr[data-vi]");
            for (var r = 0; r < rows.length; r++) {
                var cells = rows[r].children, info = {}, inputs = [], changed = false;
                for (var c = 0; c < cells.length; c++) {
                    var col = cells[c].getAttribute("data-col"); if (col == null) continue;
                    var input = cells[c].querySelector("[data-batch='" + this.id + "']");
                    if (input) { inputs.push(input); if (input.value !== input.getAttribute("data-orig")) changed = true; }
                    info[col] = { value: num(input ? input.value : cells[c].getAttribute("data-v")), isValid: true, errorText: "", column: this.columns[+col] };
                }
                if (!changed) continue;
                this.RaiseEvent("BatchEditRowValidating", { visibleIndex: +rows[r].getAttribute("data-vi"), validationInfo: info });
                for (var k = 0; k < inputs.length; k++) {
                    var v = info[inputs[k].getAttribute("data-col")];
                    var bad = v && v.isValid === false;
                    inputs[k].style.borderColor = bad ? "red" : "";
                    inputs[k].title = bad ? (v.errorText || "Invalid value") : "";
                    if (bad) ok = false;
                }
            }
            return ok;
        }
    });

    /* Filter control: condition rows (field, operation, value) joined by And/Or; Apply raises Applied. */
    dxStub.define("FilterControl", "Control", {
        rows: function () { var m = this.GetMainElement(); return m ? m.querySelectorAll("tr[data-cond]") : []; },
        GetFilterExpression: function () {
            var parts = [], rows = this.rows();
            for (var k = 0; k < rows.length; k++) {
                var f = rows[k].querySelector("select[data-f]"), o = rows[k].querySelector("select[data-o]"), v = rows[k].querySelector("input[data-v]");
                if (!f || !f.value || !v || v.value === "") continue;
                var type = f.options[f.selectedIndex].getAttribute("data-type"), val = v.value;
                var lit = type === "date" ? "#" + val + "#" : (type === "number" && !isNaN(Number(val)) ? val : "'" + val.replace(/'/g, "''") + "'");
                var field = "[" + f.value + "]", op = o.value;
                if (op === "Contains" || op === "StartsWith" || op === "EndsWith") parts.push(op + "(" + field + ", " + lit + ")");
                else parts.push(field + " " + op + " " + lit);
            }
            var g = this.GetMainElement().querySelector("select[data-g]");
            return parts.join(" " + (g ? g.value : "And") + " ");
        },
        Apply: function () {
            var expr = this.GetFilterExpression();
            var h = document.getElementById(this.id + "_X"); if (h) h.value = expr;
            this.RaiseEvent("Applied", { filterExpression: expr });
        },
        Clear: function () {
            var rows = this.rows();
            for (var k = 0; k < rows.length; k++) { var v = rows[k].querySelector("input[data-v]"); if (v) v.value = ""; }
            var h = document.getElementById(this.id + "_X"); if (h) h.value = "";
        },
        AddCondition: function () {
            var rows = this.rows(); if (!rows.length) return;
            var last = rows[rows.length - 1], copy = last.cloneNode(true);
            var v = copy.querySelector("input[data-v]"); if (v) v.value = "";
            last.parentNode.insertBefore(copy, last.nextSibling);
        },
        RemoveCondition: function (link) {
            var tr = link.closest("tr"); if (this.rows().length > 1) tr.parentNode.removeChild(tr); else { var v = tr.querySelector("input[data-v]"); if (v) v.value = ""; }
        }
    });

    window.ASPxClientGridView = ASPxClientControl;
})();
