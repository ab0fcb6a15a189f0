/*
 * Holds one shop record: IDs and name, company contact and registration details, two category
 * levels, and sales, rating and traffic figures. All of these are strings except the int ID and
 * the nullable CreateTime, and the record also carries lists of goods and categories.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class DouyinShop
    {
        public string RdId { get; set; }
        public string SearchKey { get; set; }
        public int ID { get; set; }
        public string ShopId { get; set; }
        public string ShopIdnum { get; set; }
        public string ShopName { get; set; }
        public string CompanyName { get; set; }
        public string Mobile { get; set; }
        public string shop_logo { get; set; }

        public string product { get; set; }

        public string shop { get; set; }

        /// <summary>
        /// Nullable, so a record can exist with no creation time set.
        /// </summary>
        public DateTime? CreateTime { get; set; }

        public string CompanyMobile { get; set; }
        public string CompanyAgent { get; set; }
        public string CompanyMoney { get; set; }
        public string CompanyRegTime { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyAddress { get; set; }
        public string Level1Category { get; set; }
        public string Level2Category { get; set; }
        public string product_dsr { get; set; }
        public string shop_dsr { get; set; }
        public string logistics_dsr { get; set; }
        /// <summary>
        /// Counts and amounts are stored as strings, so comparing or summing them needs parsing
        /// first.
        /// </summary>
        public string sales { get; set; }
        public string GrossMerchandiseValue { get; set; }
        public string AverageTransactionValue { get; set; }
        public string video_count { get; set; }
        public string live_count { get; set; }
        public string author_count { get; set; }
        public string views { get; set; }
        public string sku_count { get; set; }
        public string UniqueVisitors { get; set; }
        /// <summary>
        /// These are public fields, not properties, and they start as null. Serializers or binders
        /// that read only properties, such as System.Text.Json by default, skip them.
        /// </summary>
        public List<DouyinGood> shopList;
        public List<Category> categoryList;
    }
}
