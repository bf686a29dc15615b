/*
 * Tests that bind JSON into the QR service's request, query and response models the way an ASP.NET
 * Core API does, then run DataAnnotations validation. Each test goes through the shared Bind
 * helper with one options instance and, where validity matters, through InvalidMembers. The tests
 * check the defaults that omitted fields receive, that explicit nulls and over-long strings are
 * rejected, and that partial-update and query models leave unsent values null so they can be told
 * apart from real values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using GALREVAN.QRService.Models;
using Xunit;

#pragma warning disable CS0618 // the obsolete aliases are bound on purpose

namespace GALREVAN.QRService.Tests
{
    /// <summary>
    /// Binds JSON into the models and checks them as an ASP.NET Core API does.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Web defaults match property names case-insensitively and in camelCase, so keys such as
        /// "code" fill Code. One shared instance lets the serializer reuse its cached type
        /// metadata.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new JsonSerializerOptions(JsonSerializerDefaults.Web);

        /// <summary>
        /// Returns object so a theory can bind types from several namespaces; the tests read the
        /// result through dynamic or a cast.
        /// </summary>
        private static object Bind(Type type, string json) => JsonSerializer.Deserialize(json, type, Web);

        private static T Bind<T>(string json) => (T)Bind(typeof(T), json);

        private static string[] InvalidMembers(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every attribute, such as length limits, not just Required. The
            // bool result is ignored: an empty returned array means the model is valid.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            // Results that carry no member names add nothing here, so callers compare against
            // exact member lists.
            return results.SelectMany(r => r.MemberNames).ToArray();
        }

        [Theory]
        [InlineData(typeof(QRCodeUpdateRequestModel))]
        [InlineData(typeof(QRCodeRequestModel))]
        [InlineData(typeof(Apis.Models.QRCodeUpdateRequestModel))]
        [InlineData(typeof(Apis.Models.QRCodeRequestModel))]
        public void QRCodeFullUpdateFillsDefaultsAndChecksTypeAndCode(Type type)
        {
            // Only code and name are sent, so the other asserted values come from the model's own
            // defaults. The missing name raises no error, so Name is not required.
            dynamic omitted = Bind(type, "{\"code\":\"QR1\",\"name\":\"Gate\"}");
            Assert.Equal("QR1", (string)omitted.Code);
            Assert.Equal("default", (string)omitted.Type);
            Assert.Equal(0, (int?)omitted.Order);
            Assert.True((bool)omitted.IsActive);
            Assert.Empty(InvalidMembers(omitted));

            // An explicit null replaces the "default" type and fails validation. Code is present,
            // so Type is the only member reported.
            Assert.Equal(new[] { "Type" }, InvalidMembers(Bind(type, "{\"code\":\"QR1\",\"type\":null}")));
            // A 256-character code is over Code's length limit, and only Code is reported.
            Assert.Equal(new[] { "Code" }, InvalidMembers(Bind(type, $"{{\"code\":\"{new string('Q', 256)}\"}}")));
        }

        [Theory]
        [InlineData(typeof(QRCodePatchUpdateRequestModel))]
        [InlineData(typeof(Apis.Models.QRCodePatchUpdateRequestModel))]
        public void QRCodePartialUpdateLeavesOmittedValuesNullAndChecksTypeLength(Type type)
        {
            // In patch models, omitted fields stay null, so a caller can tell a field that was not
            // sent from one that was set.
            dynamic omitted = Bind(type, "{\"name\":\"Gate\"}");
            Assert.Null((string)omitted.Type);
            Assert.Null((int?)omitted.Order);
            Assert.Null((bool?)omitted.IsActive);
            Assert.Empty(InvalidMembers(omitted));

            // A 21-character type is over the length limit even on the patch model.
            Assert.Equal(new[] { "Type" }, InvalidMembers(Bind(type, $"{{\"type\":\"{new string('t', 21)}\"}}")));
        }

        [Fact]
        public void QRCodeRelationPatchBindsItsLists()
        {
            var id = Guid.NewGuid();
            // The empty object in listRelatedObjs binds to one RelatedObj that has no fields, so
            // only the count is checked.
            var model = Bind<QRCodePatchRelationRequestModel>(
                $"{{\"listIds\":[\"{id}\"],\"listCodes\":[\"QR1\",\"QR2\"],\"listRelatedObjs\":[{{}}]}}");

            Assert.Equal(new[] { id }, model.ListIds);
            Assert.Equal(new[] { "QR1", "QR2" }, model.ListCodes);
            Assert.Single(model.ListRelatedObjs);
        }

        [Fact]
        public void QRCodeQueryBindsFiltersAndPagingAndLeavesOmittedFlagsNull()
        {
            const string json = "{\"qrCodeKey\":\"K1\",\"relatedObject\":[\"lot\"],\"listCodes\":[\"QR1\"],\"page\":2,\"size\":50}";
            var current = Bind<QRCodeQueryModel>(json);
            // The same JSON fills the second query type; its tuple leaves out list codes, which it
            // is not checked for.
            var older = Bind<Business.Models.QRCodeQueryModel>(json);

            Assert.Equal(("K1", "lot", "QR1", 2, 50),
                (current.QRCodeKey, current.RelatedObject.Single(), current.ListCodes.Single(), current.Page, current.Size));
            Assert.Equal(("K1", "lot", 2, 50), (older.QRCodeKey, older.RelatedObject.Single(), older.Page, older.Size));
            // Flags that are not sent stay null, so a query can leave them out of its filter.
            Assert.Null(current.IsHasDefaultIcon);
            Assert.Null(current.IsActive);
            Assert.Null(older.isHasDefaultIcon);
        }

        [Fact]
        public void ResponsesAreSentAsJsonWithTheirValues()
        {
            var applicationId = Guid.NewGuid();
            var code = new QRResponseModel { ApplicationId = applicationId, Code = "QR1", IsActive = true };
            // Type and order are not set here, yet they are sent as "default" and 0 through the
            // models' defaults.
            var lot = new QrLotResponseModel { ApplicationId = applicationId, Code = "L1", NumberOfStamp = 100, IsPublish = true };

            using var codeJson = JsonDocument.Parse(JsonSerializer.Serialize(code, Web));
            using var lotJson = JsonDocument.Parse(JsonSerializer.Serialize(lot, Web));
            var sentCode = codeJson.RootElement;
            var sentLot = lotJson.RootElement;

            Assert.Equal(applicationId, sentCode.GetProperty("applicationId").GetGuid());
            Assert.Equal("QR1", sentCode.GetProperty("code").GetString());
            Assert.Equal("default", sentCode.GetProperty("type").GetString());
            Assert.Equal(0, sentCode.GetProperty("order").GetInt32());
            Assert.True(sentCode.GetProperty("isActive").GetBoolean());
            Assert.Equal(applicationId, sentLot.GetProperty("applicationId").GetGuid());
            Assert.Equal("L1", sentLot.GetProperty("code").GetString());
            Assert.Equal(100, sentLot.GetProperty("numberOfStamp").GetInt32());
            Assert.True(sentLot.GetProperty("isPublish").GetBoolean());
        }

        [Fact]
        public void BarcodeRequestsBindTheirItemsWithDefaults()
        {
            // The grouped model takes an array of rows, each an array of items, while the single
            // and multiple models take flat lists.
            var grouped = Bind<BarcodeRequestModel>(
                "{\"barcodeItems\":[[{\"value\":\"1\"}],[{\"value\":\"2\",\"isShowLabel\":false,\"barcodeType\":2}]],\"barcodeOnRow\":3}");
            var single = Bind<BarcodeCreateRequestModel>("{\"barcodeItems\":[{\"value\":\"3\"}]}");
            var multiple = Bind<BarcodeMultipleCreateRequestModel>(
                "{\"barcodeMultipleCreateModels\":[{\"barcodeItems\":[{\"value\":\"4\"}]}]}");

            // Omitted label and type fields read as true and 0, as the first and third items show.
            static (string, bool, int) Read(BarcodeItem item) => (item.Value, item.IsShowLabel, item.BarcodeType);

            Assert.Equal(3, grouped.BarcodeOnRow);
            Assert.Equal(("1", true, 0), Read(grouped.BarcodeItems[0][0]));
            Assert.Equal(("2", false, 2), Read(grouped.BarcodeItems[1][0]));
            Assert.Equal(("3", true, 0), Read(single.BarcodeItems[0]));
            Assert.Equal("4", multiple.BarcodeMultipleCreateModels.Single().BarcodeItems.Single().Value);
        }

        [Theory]
        [InlineData(typeof(QrLotCreateRequestModel))]
        [InlineData(typeof(QrLotUpdateRequestModel))]
        public void QrLotCreateAndUpdateFillDefaultsAndRequireType(Type type)
        {
            // The cast works for both theory types, so the create model can be used as an update
            // model. The prefix is asserted only on the create model.
            var omitted = (QrLotUpdateRequestModel)Bind(type, "{\"code\":\"L1\",\"numberOfStamp\":100,\"qrSequencePrefix\":\"QRS\"}");
            Assert.Equal(("L1", 100, "default", true), (omitted.Code, omitted.NumberOfStamp, omitted.Type, omitted.IsActive));
            Assert.Empty(InvalidMembers(omitted));
            if (omitted is QrLotCreateRequestModel create)
            {
                Assert.Equal("QRS", create.QRSequencePrefix);
            }

            Assert.Equal(new[] { "Type" }, InvalidMembers(Bind(type, "{\"code\":\"L1\",\"type\":null}")));
        }

        [Fact]
        public void QrLotQueryKeepsAnOmittedPublishFilterApartFromFalse()
        {
            // A nullable flag keeps "not sent" (null) apart from an explicit false.
            Assert.Null(Bind<QrLotQueryModel>("{\"page\":1}").IsPublish);
            Assert.False(Bind<QrLotQueryModel>("{\"isPublish\":false}").IsPublish);
        }

        [Fact]
        public void QrLotPublishReadsContentTypeAndBaseUrl()
        {
            var id = Guid.NewGuid();
            var url = Bind<QrLotPublishModel>($"{{\"id\":\"{id}\",\"generateQRConfigs\":{{\"baseUrl\":\"https://qr.example/\"}}}}");
            // The content type is sent as a number, since web defaults carry no string enum
            // converter: 1 binds to Text, and the omitted value in the first request binds to URL.
            var text = Bind<QrLotPublishModel>("{\"generateQRConfigs\":{\"contentType\":1}}");

            Assert.Equal(id, url.Id);
            Assert.Equal(QRContentType.URL, url.GenerateQRConfigs.ContentType);
            Assert.Equal("https://qr.example/", url.GenerateQRConfigs.BaseUrl);
            Assert.Equal(QRContentType.Text, text.GenerateQRConfigs.ContentType);
        }
    }
}
