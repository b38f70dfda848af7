const checkStates = document.querySelector('select').options;
ui.page('visitor-record/get-list', ['name', 'cardNumber', 'entryTime', record => [...checkStates].find(option => option.value === String(record.checkState)).text]);
