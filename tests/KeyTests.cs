/*
 * Tests the SDK's API key, signature and template calls against the server that the StandIn
 * fixture starts. Each test adds, searches, updates and deletes through one account key and reads
 * state back through the matching Search call. Every call returns a Code of 0 when the request is
 * accepted and a non-zero Code when it is refused.
 */
using System.Linq;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using sdk.model;
using Xunit;

namespace com.obdatra.sdk.tests
{
    /// <summary>
    /// Puts the class in the collection whose fixture is StandIn, so the server is running and
    /// SMS_API_HOST is set before any SDK call; xUnit also runs the tests of one collection one
    /// after another.
    /// </summary>
    [Collection("stand-in")]
    public class KeyTests
    {
        const string Key = StandIn.Key;

        [Fact]
        public void KeyIsAddedGivenADrUrlAndDeletedButNotTheSigningOneOrAnUnknownOne()
        {
            Assert.Equal(0, ApiKeysApi.ApiKeysAdd(Key).Code);
            ApiKeyReturn search = ApiKeysApi.ApiKeysSearch(Key, "");
            Assert.Equal(0, search.Code);
            Assert.Contains(search.dataObject.userApiKeys, k => k.ApiKey == Key && k.Id == 1);
            // The signing key is listed with Id 1, and the new key is taken as the row with the
            // highest Id, which holds only while ids grow with each add.
            ApiKeyBean added = search.dataObject.userApiKeys.OrderBy(k => k.Id).Last();
            Assert.NotEqual(Key, added.ApiKey);
            // The delete in finally runs even if an assertion fails, so no extra key is left
            // behind to change what later Last() picks.
            try
            {
                Assert.Equal(0, ApiKeysApi.ApiKeysSaveDr(Key, added.Id.ToString(), "http://127.0.0.1/dr").Code);
                Assert.Equal("http://127.0.0.1/dr", ApiKeysApi.ApiKeysSearch(Key, added.ApiKey).dataObject.userApiKeys.Single().DrUrl);

                // Deleting Id 1, the key that signs the request, must be refused, and so must
                // deleting an Id that does not exist.
                Assert.NotEqual(0, ApiKeysApi.ApiKeysDel(Key, "1").Code);
                Assert.NotEqual(0, ApiKeysApi.ApiKeysDel(Key, "999").Code);
            }
            finally
            {
                Assert.Equal(0, ApiKeysApi.ApiKeysDel(Key, added.Id.ToString()).Code);
            }
            Assert.DoesNotContain(ApiKeysApi.ApiKeysSearch(Key, "").dataObject.userApiKeys, k => k.Id == added.Id);
        }

        [Fact]
        public void SignatureIsShownReplacedAndDeletedOnce()
        {
            Assert.Equal(0, SignatureApi.SignatureSave(Key, Key, "测试签名").Code);
            SignatureBean saved = SignatureApi.SignatureSearch(Key, "").dataObject.userSignatures.Single(s => s.ApiKey == Key);
            Assert.Equal("测试签名", saved.SignName);
            Assert.NotNull(saved.SignApplyTime);
            Assert.NotNull(saved.SignStatus);

            // A second save for the same key replaces the name and does not add a row, which
            // Single checks; a search by the old name's prefix then finds nothing.
            Assert.Equal(0, SignatureApi.SignatureSave(Key, Key, "新签名").Code);
            Assert.Equal("新签名", SignatureApi.SignatureSearch(Key, "").dataObject.userSignatures.Single(s => s.ApiKey == Key).SignName);
            Assert.Empty(SignatureApi.SignatureSearch(Key, "测试").dataObject.userSignatures);

            Assert.Equal(0, SignatureApi.SignatureDel(Key, Key).Code);
            Assert.NotEqual(0, SignatureApi.SignatureDel(Key, Key).Code);
        }

        [Fact]
        public void AnEmptySelectApiKeyMeansTheSigningKeyAndAnUnknownOneIsRefused()
        {
            Assert.NotEqual(0, SignatureApi.SignatureSave(Key, "1111", "签名").Code);
            Assert.NotEqual(0, SignatureApi.SignatureSave(Key, Key, "").Code);

            // An empty select key stores the signature under the signing key itself, as the ApiKey
            // read back shows.
            Assert.Equal(0, SignatureApi.SignatureSave(Key, "", "本账户").Code);
            Assert.Equal(Key, SignatureApi.SignatureSearch(Key, "本账户").dataObject.userSignatures.Single().ApiKey);
            Assert.Equal(0, SignatureApi.SignatureDel(Key, "").Code);
        }

        [Fact]
        public void TemplateIsAddedFoundUpdatedAndDeleted()
        {
            Assert.Equal(0, TemplateApi.TemplateSave(Key, "1", "验证码{code}", Key, "", "http://127.0.0.1/app").Code);
            TemplateReturn search = TemplateApi.TemplateSearch(Key, Key, "验证码", "0");
            Assert.Equal(0, search.Code);
            TemplateBean added = search.dataObject.userSmstemplates.Single();
            Assert.Equal("验证码{code}", added.TemplateContent);
            Assert.Equal(1, added.TemplateType);
            Assert.Equal(0, added.State);
            Assert.Equal("http://127.0.0.1/app", added.AppUrl);
            Assert.Equal(1, search.dataObject.TotalElements);

            // Passing the found Id as the fifth argument turns the save into an update of that
            // template instead of adding a new one.
            Assert.Equal(0, TemplateApi.TemplateSave(Key, "2", "验证码{code}，五分钟内有效", Key, added.Id, "http://127.0.0.1/app2").Code);
            TemplateBean updated = TemplateApi.TemplateSearch(Key, "", "五分钟", "0").dataObject.userSmstemplates.Single();
            Assert.Equal(added.Id, updated.Id);
            Assert.Equal(2, updated.TemplateType);
            Assert.Equal("http://127.0.0.1/app2", updated.AppUrl);

            Assert.Equal(0, TemplateApi.TemplateDel(Key, added.Id).Code);
            Assert.Empty(TemplateApi.TemplateSearch(Key, Key, "验证码", "0").dataObject.userSmstemplates);
            Assert.NotEqual(0, TemplateApi.TemplateDel(Key, added.Id).Code);
            // After the delete, a save with the removed Id is refused and does not recreate the
            // template; empty content is refused as well.
            Assert.NotEqual(0, TemplateApi.TemplateSave(Key, "1", "验证码", Key, added.Id, "").Code);
            Assert.NotEqual(0, TemplateApi.TemplateSave(Key, "1", "", Key, "", "").Code);
            Assert.Empty(TemplateApi.TemplateSearch(Key, Key, "", "0").dataObject.userSmstemplates);
        }
    }
}
