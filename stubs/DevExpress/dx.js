/* dx.js: stands in for the DevExpress client-side controls (ASPxClient* objects, ASPxClientUtils).
   Written once per page by DxScript.Register; every server control writes
     dxStub.create(typeName, clientInstanceName, props, events)
   after its element. props.id = element id, props.uid = UniqueID (postback target); the other props
   (input ids, state, JSProperties cp*) become fields of the object. A client instance name becomes a global.
   Client events are called as handler(s, e); s.RaiseEvent(name, e) does that and returns e.
   Grid objects: dxStub.define("GridView", "Control", { methods }) adds a client type; then the server
   control writes dxStub.create("GridView", ...). s.PostBack(arg) posts back to the server control. */
var dxStub = window.dxStub || (function () {
    var types = {}, byId = {}, inits = [], loaded = false;

    function Control() { }
    Control.prototype = {
        GetMainElement: function () { return document.getElementById(this.id); },
        GetInputElement: function () { return document.getElementById(this.input || this.id); },
        RaiseEvent: function (name, e) {
            e = e || {};
            var h = this.events && this.events[name];
            if (typeof h === "string") { var f = window, parts = h.split("."); for (var k = 0; k < parts.length && f; k++) f = f[parts[k]]; h = f; }
            if (typeof h === "function") h(this, e);
            return e;
        },
        PostBack: function (arg) { __doPostBack(this.uid, arg == null ? "" : String(arg)); },
        SetVisible: function (v) { var m = this.GetMainElement(); if (m) m.style.display = v ? "" : "none"; },
        SetClientVisible: function (v) { this.SetVisible(v); },
        Focus: function () { var i = this.GetInputElement(); if (i && i.focus) i.focus(); },
        SetText: function (t) {
            var i = this.GetInputElement(); if (!i) return;
            t = t == null ? "" : String(t);
            if ("value" in i && i.tagName !== "SPAN" && i.tagName !== "DIV" && i.tagName !== "A") i.value = t; else i.textContent = t;
        }
    };

    function define(name, baseName, methods) {
        var Base = types[baseName] || Control;
        var T = function () { };
        T.prototype = new Base();
        for (var k in methods) T.prototype[k] = methods[k];
        types[name] = T;
        return T;
    }

    function create(typeName, name, props, events) {
        var T = types[typeName] || Control, o = new T();
        for (var k in props) o[k] = props[k];
        o.name = name || props.id;
        o.events = events || {};
        byId[props.id] = o;
        if (name) window[name] = o;
        if (o.initialize) o.initialize();
        if (o.events.Init) { if (loaded) o.RaiseEvent("Init", {}); else inits.push(o); }
        return o;
    }

    function get(id) { return byId[id]; }

    /* A click on a button: raises the client Click; returns whether the server Click should run. */
    function click(id, evt) {
        var o = byId[id]; if (!o) return true;
        var e = o.RaiseEvent("Click", { processOnServer: o.autoPostBack !== false, htmlEvent: evt });
        if (e.processOnServer && !o.autoPostBack) {
            /* AutoPostBack=false: the script asked for the server; submit the button's own postback. */
            if (!ASPxClientEdit.ValidateGroup(o.group)) return false;
            __doPostBack(o.target, "");
            return false;
        }
        return !!e.processOnServer;
    }

    function onLoad() {
        loaded = true;
        for (var k = 0; k < inits.length; k++) inits[k].RaiseEvent("Init", {});
        inits = [];
    }
    if (document.readyState === "complete") loaded = true;
    else window.addEventListener("load", onLoad);

    var api = { types: types, define: define, create: create, get: get, click: click, Control: Control };
    types.Control = Control;

    /* Editors */
    /* Editors: DOM events of the input raise the client events; a change posts back when processOnServer stays true */
    define("Edit", "Control", {
        initialize: function () {
            var o = this, i = this.GetInputElement();
            if (!i) return;
            if (this.inputType) try { i.type = this.inputType; } catch (x) { }
            if (this.events.KeyDown) i.addEventListener("keydown", function (ev) { o.RaiseEvent("KeyDown", { htmlEvent: ev }); });
            i.addEventListener("change", function (ev) {
                var e = { processOnServer: !!o.autoPostBack, htmlEvent: ev };
                o.RaiseEvent("ValueChanged", e); o.RaiseEvent("TextChanged", e);
                o.RaiseEvent("SelectedIndexChanged", e); o.RaiseEvent("CheckedChanged", e); o.RaiseEvent("NumberChanged", e);
                if (e.processOnServer) __doPostBack(o.target || o.uid, "");
            });
        }
    });
    define("Button", "Control", {
        DoClick: function () { var i = this.GetInputElement(); if (i) i.click(); },
        SetText: function (t) { var i = this.GetInputElement(); if (i) { if (i.tagName === "INPUT") i.value = t; else i.textContent = t; } }
    });
    define("CheckBox", "Edit", {});
    define("ListEdit", "Edit", {});
    define("SpinEdit", "Edit", {});
    define("ButtonEdit", "Edit", {
        GetButton: function (n) { return document.getElementById(this.buttons[n]); }
    });
    define("HtmlEditor", "Control", {
        initialize: function () {
            var o = this, ed = this.GetInputElement();
            if (ed) { ed.addEventListener("input", function () { o.sync(); }); ed.addEventListener("blur", function () { o.sync(); }); }
        },
        sync: function () { var f = document.getElementById(this.field), ed = this.GetInputElement(); if (f && ed) f.value = encodeURIComponent(ed.innerHTML); }
    });

    /* Containers */
    define("Popup", "Control", {
        initialize: function () { if (this.modal) this.overlay = document.getElementById(this.id + "_O"); },
        Show: function () {
            var m = this.GetMainElement(); if (!m) return;
            if (this.overlay) this.overlay.style.display = "block";
            m.style.display = "block";
            var v = document.getElementById(this.id + "_V"); if (v) v.value = "1";
        },
        Hide: function () {
            var m = this.GetMainElement(); if (!m) return;
            m.style.display = "none";
            if (this.overlay) this.overlay.style.display = "none";
            var v = document.getElementById(this.id + "_V"); if (v) v.value = "0";
        }
    });
    define("LoadingPanel", "Control", {
        Show: function () { var m = this.GetMainElement(); if (m) m.style.display = "block"; },
        Hide: function () { var m = this.GetMainElement(); if (m) m.style.display = "none"; }
    });
    define("Menu", "Control", {
        /* a click on an item: raises the client ItemClick; posts back "path|name|text" when processOnServer stays true */
        itemClick: function (path, name, text, count, url, evt) {
            var item = { name: name, text: text, GetItemCount: function () { return count; }, GetText: function () { return text; } };
            var e = this.RaiseEvent("ItemClick", { item: item, processOnServer: !url && this.autoPostBack !== false, htmlEvent: evt });
            if (url) return true;
            if (e.processOnServer) this.PostBack(path + "|" + (name || "") + "|" + (text || ""));
            return false;
        }
    });
    define("Upload", "Control", {
        Cancel: function () { },
        ClearText: function () { var i = this.GetInputElement(); if (i) i.value = ""; }
    });

    return api;
})();

var ASPxClientUtils = window.ASPxClientUtils || {
    PreventEventAndBubble: function (evt) {
        if (evt) { if (evt.preventDefault) evt.preventDefault(); if (evt.stopPropagation) evt.stopPropagation(); evt.returnValue = false; evt.cancelBubble = true; }
        return false;
    },
    GetKeyCode: function (evt) { return evt ? (evt.keyCode || evt.which || 0) : 0; },
    SetCookie: function (name, value, expires) {
        document.cookie = encodeURIComponent(name) + "=" + encodeURIComponent(value == null ? "" : value) +
            (expires ? "; expires=" + expires.toUTCString() : "") + "; path=/";
    }
};

/* Key codes the KeyDown scripts compare with ASPxClientUtils.GetKeyCode(e.htmlEvent). */
var ASPx = window.ASPx || { Key: { Enter: 13 } };

var ASPxClientEdit = window.ASPxClientEdit || {
    /* Runs the page validators of the group (ASP.NET client validation); true when all pass. A check is no submit:
       Mono's WebUIValidation.js keeps a failed result (validation_result) that would drop the next submit. */
    ValidateGroup: function (group) {
        if (typeof Page_ClientValidate !== "function") return true;
        var valid = Page_ClientValidate(group || "");
        window.validation_result = true;
        return valid;
    }
};

var ASPxClientControl = window.ASPxClientControl || {
    Cast: function (o) { return typeof o === "string" ? window[o] : o; },
    GetControlCollection: function () { return { GetByName: function (n) { return window[n]; } }; }
};
