const load = ui.page('visitor-door/get-list', ['areaName', 'name', 'orderNum', 'remark'], {
    edit: (door, done) => ui.open('/Visitor/Infos/VisitorDoor/EditModal?id=' + door.id, done)
});
document.getElementById('new').onclick = () => ui.open('/Visitor/Infos/VisitorDoor/CreateModal', load);
