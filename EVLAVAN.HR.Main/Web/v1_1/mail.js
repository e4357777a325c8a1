// The mail pages' shared script: calls the program's bound methods (DSkin.rcClient_ui_mng_*, from the
// client's bind script) and shows their replies; the program calls back through window.API.
var query = {};
location.search.substring(1).split('&').forEach(function (p) { var kv = p.split('='); if (kv[0]) query[kv[0]] = decodeURIComponent(kv[1] || ''); });
function call(name, args, done) {
    // The bind script answers every page call under message 0: one call at a time.
    setTimeout(function () {
        _MsgMapJsForCsharp[0] = { success: function (reply) { done(JSON.parse(reply)); }, error: function () { } };
        DSkin[name](typeof args === 'string' ? args : JSON.stringify(args));
    }, 0);
}
function text(s) { var d = document.createElement('div'); d.textContent = s == null ? '' : s; return d.innerHTML; }
window.API = {
    mngRefreshTableData: function () { if (window.load) load(); },
    mngRefreshContacts: function () { if (window.load) load(); },
    mngDeleteContact: function () { if (window.removeChecked) removeChecked(); },
    mngRefreshDeailTip: function (tip) { document.getElementById('tip').textContent = tip.msg; },
    mngRefreshPageSaveAsResume: function () { if (window.load) load(); }
};
