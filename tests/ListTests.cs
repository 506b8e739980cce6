/*
 * Tests the allowed-address list, its on/off switch and the blocked-number list against the
 * StandIn server, using one account key. Each test saves a row, reads it back, updates it and
 * deletes it. It then checks that the lists are empty and the switch is off again, so later tests
 * in the collection start from the same state.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using Xunit;

namespace com.obdatra.sdk.tests
{
    [Collection("stand-in")]
    public class ListTests
    {
        const string Key = StandIn.Key;

        [Fact]
        public void AllowedIpIsListedUpdatedDeletedAndTheSwitchIsShownInTheProfile()
        {
            Assert.Equal(0, WhiteIPAPI.WhiteIPSave(Key, "127.0.0.2", "remark").Code);
            WhiteIPReturn search = WhiteIPAPI.WhiteIPSearch(Key, "127.0.0.2");
            Assert.Equal(0, search.Code);
            WhiteIPBean saved = Assert.Single(search.dataObject.userIplists);
            Assert.Equal("127.0.0.2", saved.Ip);
            Assert.Equal("remark", saved.Remark);
            Assert.True(saved.Id > 0 && saved.CreateTime > 0);

            // Saving the same address again only updates its remark: the Id stays the same, and
            // Single proves that no second row was added.
            Assert.Equal(0, WhiteIPAPI.WhiteIPSave(Key, "127.0.0.2", "测试服务器").Code);
            WhiteIPBean updated = Assert.Single(WhiteIPAPI.WhiteIPSearch(Key, "127.0.0.2").dataObject.userIplists);
            Assert.Equal(saved.Id, updated.Id);
            Assert.Equal("测试服务器", updated.Remark);

            Assert.Equal(0, WhiteIPAPI.WhiteIPDel(Key, saved.Id.ToString()).Code);
            Assert.Empty(WhiteIPAPI.WhiteIPSearch(Key, "127.0.0.2").dataObject.userIplists);

            // The switch goes back to 0 in finally, and the profile read after that block confirms
            // it, so a failed assertion does not leave address checking on.
            try
            {
                Assert.Equal(0, WhiteIPAPI.WhiteIPSwitch(Key, "1").Code);
                Assert.Equal(1, UserManageApi.GetUserInfo(Key).dataObject.IpEnable);
            }
            finally
            {
                Assert.Equal(0, WhiteIPAPI.WhiteIPSwitch(Key, "0").Code);
            }
            Assert.Equal(0, UserManageApi.GetUserInfo(Key).dataObject.IpEnable);
        }

        [Fact]
        public void WhatIsNotAnAddressOrASwitchValueIsRefused()
        {
            Assert.NotEqual(0, WhiteIPAPI.WhiteIPSave(Key, "server", "remark").Code);
            // An address with only three parts is refused just like plain text, and 2 is refused
            // as a switch value; the empty search shows that nothing was stored.
            Assert.NotEqual(0, WhiteIPAPI.WhiteIPSave(Key, "127.0.2", "remark").Code);
            Assert.NotEqual(0, WhiteIPAPI.WhiteIPSwitch(Key, "2").Code);
            Assert.Empty(WhiteIPAPI.WhiteIPSearch(Key, "127.0.2").dataObject.userIplists);
        }

        [Fact]
        public void BlockedNumberIsFoundUpdatedAndDeletedAndAnUnknownIdIsRefused()
        {
            Assert.Equal(0, BlackIPAPI.BlackIPSave(Key, "13900000001", "李四", "").Code);
            BlackIPReturn byName = BlackIPAPI.BlackIPSearch(Key, "李");
            Assert.Equal(0, byName.Code);
            BlackIPBean saved = Assert.Single(byName.dataObject.UserIplists);
            Assert.Equal("13900000001", saved.Phone);
            Assert.Equal(1, byName.dataObject.TotalElements);
            Assert.Equal(1, byName.dataObject.TotalPages);
            Assert.Equal(10, byName.dataObject.Size);
            // Search matches part of the phone number as well as part of the name.
            Assert.Equal(saved.Id, Assert.Single(BlackIPAPI.BlackIPSearch(Key, "900000001").dataObject.UserIplists).Id);

            // Passing the saved Id as the fourth argument updates that row instead of adding one.
            Assert.Equal(0, BlackIPAPI.BlackIPSave(Key, "13900000002", "李四", saved.Id.ToString()).Code);
            BlackIPBean updated = Assert.Single(BlackIPAPI.BlackIPSearch(Key, "李").dataObject.UserIplists);
            Assert.Equal(saved.Id, updated.Id);
            Assert.Equal("13900000002", updated.Phone);

            Assert.NotEqual(0, BlackIPAPI.BlackIPSave(Key, "", "李四", "").Code);
            Assert.Equal(0, BlackIPAPI.BlackIPDel(Key, saved.Id.ToString()).Code);
            Assert.Empty(BlackIPAPI.BlackIPSearch(Key, "李").dataObject.UserIplists);
            Assert.NotEqual(0, BlackIPAPI.BlackIPDel(Key, saved.Id.ToString()).Code);
            // Once the row is deleted, both a second delete and an update by its Id are refused,
            // and no row is recreated.
            Assert.NotEqual(0, BlackIPAPI.BlackIPSave(Key, "13900000001", "李四", saved.Id.ToString()).Code);
            Assert.Empty(BlackIPAPI.BlackIPSearch(Key, "李").dataObject.UserIplists);
        }
    }
}
