const load = ui.page('visitor-area-manager/get-list', ['areaName', 'userName'], {
    edit: (manager, done) => ui.open('/Visitor/Infos/VisitorAreaManager/EditModal?id=' + manager.id, done)
});
document.getElementById('new').onclick = () =>
    ui.open('/Visitor/Infos/VisitorAreaManager/CreateModal?areaId=' + document.querySelector('form select').value, load);
