-- One price group for the seeded device model's rate type (DevRateType 0, single rate) and its detail.
INSERT INTO tpricegroup(PriceGroupID, PriceGroupName, DevRateType, Description) VALUES (1, '居民生活用电', 0, '单费率 0.58元/度');
INSERT INTO tpricedatail(PriceGroupID, RateName, PriceName, Price) VALUES (1, '1', '全时段', 0.5800);
