/*
 * Checks the plain models that the ranking, shop, sort, query and site screens bind to, mostly by
 * setting a property and reading the text property derived from it. Where a model raises change
 * notifications, the Changes helper records the property names in the order they are raised, so a
 * test can assert exactly which names a setter announces. The shared-instance test swaps the
 * global config out and puts it back, so other tests still see one instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Models;
using Models.DataOverview;
using Xunit;

namespace Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// The returned list keeps filling after the call, as each PropertyChanged event fires, so
        /// attach it before the setters under test run.
        /// </summary>
        private static List<string> Changes(INotifyPropertyChanged model)
        {
            var names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        /// <summary>
        /// Each argument becomes one entry, with catId counting from 1 in argument order; Ranks(5,
        /// null) gives catId 1 ranked 5 and catId 2 with no ranking, and no third entry at all.
        /// </summary>
        private static List<CategoryR> Ranks(params int?[] ranks)
        {
            return ranks.Select((rank, i) => new CategoryR { catId = i + 1, ranking = rank }).ToList();
        }

        [Fact]
        public void CategoryRankRowTexts()
        {
            // Price grouping and the parsing of the 12-hour create_time text depend on the
            // culture, so it is fixed to en-US first.
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            var row = new CategoryRank
            {
                create_time = "12/1/2026 8:05:09 PM",
                categores = new List<Category> { new Category { catName = "Home" }, new Category { catName = "" }, new Category { catName = "Kitchen" } },
            };
            // Subscribed before price and create_time are set, yet the list asserted below holds
            // only rank names, so those setters raise nothing.
            var changes = Changes(row);

            // An unset price and a zero price both show the placeholder; 1234.5 shows with
            // grouping and two decimals.
            Assert.Equal("--", row.priceStr);
            row.price = 0m;
            Assert.Equal("--", row.priceStr);
            row.price = 1234.5m;
            Assert.Equal("1,234.50", row.priceStr);
            // The empty category name is skipped, not joined as an empty segment.
            Assert.Equal("Home-Kitchen", row.categoresNames);
            // The en-US 12-hour text is read back in year-month-day, 24-hour form.
            Assert.Equal("2026-12-01 20:05:09", row.create_time);

            row.ranking = Ranks(5, null);
            // A null ranking and a missing third entry both fall back to the placeholder text.
            Assert.Equal(new[] { "5", "暂无排名", "暂无排名" }, new[] { row.firstRank, row.secondRank, row.thirdRank });
            Assert.Equal(new[] { "firstRank", "secondRank", "thirdRank" }, changes);
            row.ranking = Ranks(0);
            // A ranking of zero counts as no ranking too.
            Assert.Equal("暂无排名", row.firstRank);
        }

        [Fact]
        public void RankingHistoryEntry()
        {
            var entry = new Ranking { timest = new DateTime(2026, 3, 7, 23, 0, 0), data = Ranks(5, null) };

            Assert.Equal("03-07", entry.timeStr);
            // This model gives numbers rather than text, so null and missing ranks become 0, and
            // the timestamp shows only month and day.
            Assert.Equal(new[] { 5, 0, 0 }, new[] { entry.firstRank, entry.secondRank, entry.thirdRank });
        }

        [Fact]
        public void SortToggling()
        {
            var sort = new SortModel();
            sort.SetType("price");
            // The same key toggles between ASC and DESC, while a new key starts again at ASC.
            Assert.Equal(("price", "ASC"), (sort.sortStr, sort.sortType));
            sort.SetType("price");
            Assert.Equal("DESC", sort.sortType);
            sort.SetType("price");
            Assert.Equal("ASC", sort.sortType);
            sort.SetType("sales");
            Assert.Equal(("sales", "ASC"), (sort.sortStr, sort.sortType));
            // An order that is neither ASC nor DESC is treated as unknown, so the next call on
            // that key sets ASC.
            sort.sortType = "up";
            sort.SetType("sales");
            Assert.Equal("ASC", sort.sortType);
        }

        /// <summary>
        /// A blank sort name, or an order that is not ASC or DESC in either case, clears both
        /// values; valid values come back as given.
        /// </summary>
        [Theory]
        [InlineData("price", "desc", "price", "desc")]
        [InlineData("price", "ASC", "price", "ASC")]
        [InlineData(" ", "ASC", "", "")]
        [InlineData("price", "", "", "")]
        [InlineData("price", "up", "", "")]
        public void QuerySort(string sort, string order, string name, string sortOrder)
        {
            var query = new ZenbeFenQueryModel { sort = sort, sortOrder = order };

            Assert.Equal(name, query.GetSortName());
            Assert.Equal(sortOrder, query.GetSortOrder());
        }

        [Fact]
        public void QueryPage()
        {
            // The page is one-based and GetPage gives the zero-based index, but page 0 stays 0
            // rather than going to -1.
            Assert.Equal(2, new ZenbeFenQueryModel { page = 3 }.GetPage);
            Assert.Equal(0, new ZenbeFenQueryModel { page = 0 }.GetPage);
        }

        [Fact]
        public void ShopStatusTexts()
        {
            var shop = new Shop();
            // Login codes 3 and 4 share the same text.
            var login = new[] { "已登录", "未登录", "密码错误", "需身份验证", "需身份验证", "登录失败", "官方拒绝登录", "正在登录..." };
            for (var code = 0; code < login.Length; code++)
            {
                shop.loginStatus = code;
                Assert.Equal(login[code], shop.loginStatusStr);
            }
            shop.loginStatusStr = "账号已冻结";
            // Code 100 keeps whatever text was set by hand, while an unlisted code such as 9 gives
            // an empty string.
            shop.loginStatus = 100;
            Assert.Equal("账号已冻结", shop.loginStatusStr);
            shop.loginStatus = 9;
            Assert.Equal("", shop.loginStatusStr);

            var auth = new[] { "已授权", "未授权", "授权失败", "正在授权...", "请先登录后，再授权" };
            for (var code = 0; code < auth.Length; code++)
            {
                shop.authStatus = code;
                Assert.Equal(auth[code], shop.authStatusStr);
            }

            shop.orderSyncStr = "同步中";
            Assert.Equal("同步中", shop.orderSyncStr);
            shop.orderSyncStr = "";
            // An empty value falls back to the default label.
            Assert.Equal("订单同步", shop.orderSyncStr);
        }

        [Fact]
        public void ShopAnnouncesTheNamesBindingsRead()
        {
            var shop = new Shop();
            var changes = Changes(shop);

            shop.loginStatus = 1;
            shop.authStatus = 1;
            shop.orderSyncStr = "同步中";
            shop.shop_id = 42;

            // The setters announce the derived text names rather than loginStatus or authStatus,
            // since the text is what is bound.
            Assert.Equal(new[] { "loginStatusStr", "authStatusStr", "orderSyncStr", "shop_id" }, changes);
        }

        [Fact]
        public void SharedInstances()
        {
            var config = GlobalConfig.GetInstance();
            Assert.Same(config, GlobalConfig.GetInstance());
            // Clearing the instance makes the next GetInstance build a fresh one; SetInstance
            // returns the instance it stored, and the original is put back for later tests.
            GlobalConfig.SetInstance(null);
            Assert.NotSame(config, GlobalConfig.GetInstance());
            Assert.Same(config, GlobalConfig.SetInstance(config));
            Assert.Same(config, GlobalConfig.GetInstance());

            Assert.Same(UserInfo.GetInstance(), UserInfo.GetInstance());
            Assert.Same(Shop.GetListInstance(), Shop.GetListInstance());
            Assert.Same(Website.GetListInstance(), Website.GetListInstance());
        }

        [Fact]
        public void SiteList()
        {
            var sites = Website.GetListInstance();

            Assert.Equal(8, sites.Count);
            // Both id and zxid are unique per site, but they are separate numberings: id 2 and
            // zxid 1 name the same site.
            Assert.Equal(8, sites.Select(s => s.id).Distinct().Count());
            Assert.Equal(8, sites.Select(s => s.zxid).Distinct().Count());
            Assert.Equal("台湾站", sites.Single(s => s.id == 2).siteName);
            Assert.Equal("台湾站", sites.Single(s => s.zxid == 1).siteName);
            Assert.Equal("55", sites.Single(s => s.siteName == "巴西站").areaCode);
        }

        [Fact]
        public void DataOverviewReplyReadByName()
        {
            // Every value, numbers included, arrives as a JSON string and is matched to properties
            // by their snake_case names.
            var json = @"{""code"":""0"",""msg"":""ok"",""result"":{
                ""product_pv"":{""value"":""120"",""chain_ratio"":""0.1"",""points"":[{""timestamp"":""1733011200"",""value"":""60""}]},
                ""paid_gmv"":{""value"":""88.5"",""chain_ratio"":""-0.2"",""points"":[]},
                ""uv_to_confirmed_buyers_rate"":{""value"":""0.03"",""chain_ratio"":""0"",""points"":[]}}}";

            var reply = JsonSerializer.Deserialize<DataOverviewResponseModel>(json);

            Assert.Equal("0", reply.code);
            Assert.Equal("120", reply.result.product_pv.value);
            Assert.Equal("60", reply.result.product_pv.points.Single().value);
            Assert.Equal("-0.2", reply.result.paid_gmv.chain_ratio);
            Assert.Equal("0.03", reply.result.uv_to_confirmed_buyers_rate.value);
        }
    }
}
