-- Meter parameter definitions (tprotocollibset) read and written by frmDevConfig, the choices of
-- list parameters (tsetchildparam), and the parameters the seeded device model uses.
-- Holding registers (FC 03 read, FC 16 write) served by stubs/MeterSim.
INSERT INTO tprotocollibset(ParamNo, Name, FirstAddr, ModBusFunRO, ModBusFunWO, Bytes, Format, InputType,
  EnableShowValue, RO, WO, Verify, minRange, maxRange, Units, Memo) VALUES
(1, '需量周期', '00 80', 3, 16, 4, 0, 0, 1, 1, 1, 0, 1, 60, '分钟', '计算最大需量的周期'),
(8, '密码锁', '00 82', 3, 16, 4, 0, 3, 1, 0, 1, 0, 0, 0, '', '写入设备密码后方可修改需授权的参数'),
(13, '设备密码', '00 84', 3, 16, 4, 0, 3, 1, 1, 1, 1, 0, 0, '', '四位数字，修改前先授权'),
(15, '波特率', '00 86', 3, 16, 4, 0, 1, 0, 1, 1, 1, 0, 0, 'bps', ''),
(130, '时段费率', '01 02', 3, 16, 2, 11, 3, 1, 1, 1, 1, 0, 0, '', '每3小时一个时段'),
(30721, '设备时间', 'F0 00', 3, 16, 8, 8, 2, 1, 1, 1, 1, 0, 0, '', '按电脑时间校正'),
(31361, '数据整体转换', 'F5 00', 3, 16, 4, 0, 0, 1, 1, 1, 1, 1, 9999, '倍', '所有数据按此倍率整体换算'),
(31617, '费率时段表', 'F7 00', 3, 16, 30, 10, 3, 1, 1, 1, 1, 0, 0, '', '10个时段：费率-起始时间');

INSERT INTO tsetchildparam(paramNo, Value, Name, OrderIdx) VALUES
(15, '0', '2400', 0), (15, '1', '4800', 1), (15, '2', '9600', 2), (15, '3', '19200', 3), (15, '4', '38400', 4);

UPDATE tdevmodel SET UseSetParamNos = '1,8,13,15,130,30721,31361,31617' WHERE DevModel = 'DTSD三相电表';
