const load = ui.page('visitor-area/get-list', ['name', 'orderNum', 'remark'], {
    edit: (area, done) => ui.open('/Visitor/Infos/VisitorArea/EditModal?id=' + area.id, done)
});
document.getElementById('new').onclick = () => ui.open('/Visitor/Infos/VisitorArea/CreateModal', load);
