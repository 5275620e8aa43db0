-- The administrator login and one device model.
INSERT INTO tlogin(LoginUser, Pass, LoginType, AllowDel) VALUES ('admin', 'admin', 0, 0);
INSERT INTO tdevmodel(DevModel, Enableshow, isOther, Pic, PhaseType, UseSetParamNos, DevRateType)
  VALUES ('DTSD三相电表', 1, 0, '\\DevModelPIC\\DTSD.JPG', 3, '', 0);
