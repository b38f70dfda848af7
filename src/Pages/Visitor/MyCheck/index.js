const check = checkState => (record, load) => ui.call('visitor-record/check', { id: record.id, checkState }).then(load);
ui.page('visitor-record/get-my-check-list', ['name', 'cardNumber', 'entryTime'], { pass: check(1), refuse: check(2) });
