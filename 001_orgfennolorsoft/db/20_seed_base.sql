-- The administrator login and one device model (picture path with forward slashes: the image loader under Mono takes it as written).
INSERT INTO tlogin(LoginUser, Pass, LoginType, AllowDel) VALUES ('admin', 'admin', 0, 0);
INSERT INTO tdevmodel(DevModel, Enableshow, isOther, Pic, PhaseType, UseSetParamNos, DevRateType)
  VALUES ('DTSD三相电表', 1, 0, '/DevModelPIC/DTSD.JPG', 3, '', 0);
-- The energy-calculation plan: the plan dialog adds standard plans only; this one gets its devices there.
INSERT INTO tplan(PlanName, TimeRate, PlanType) VALUES ('电量计算计划', 2, 0);
