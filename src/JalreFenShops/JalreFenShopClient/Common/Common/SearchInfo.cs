/*
 * Groups search filters: text terms, a phone type code, and sale and GMV min/max ranges, each
 * range with its own on/off flag.
 */
namespace Common
{
    public class SearchInfo
    {
        public string product { get; set; }

        public string shop { get; set; }

        public string MainAuction { get; set; }

        public int PhoneType { get; set; }

        public bool IsSale { get; set; }

        public int SaleMin { get; set; }

        public int SaleMax { get; set; }

        public bool IsGmv { get; set; }

        public int GmvMin { get; set; }

        public int GmvMax { get; set; }

        public string Logistics_dsr { get; set; }
    }
}
