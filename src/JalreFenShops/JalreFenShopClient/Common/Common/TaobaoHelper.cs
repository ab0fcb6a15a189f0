/*
 * Maps a sale count to a seller level name by counting how many ascending thresholds the count
 * reaches.
 */
namespace Common
{
    public class TaobaoHelper
    {
        /// <summary>
        /// 获取店铺等级
        /// </summary>
        public static string ShopGrad(int salenum)
        {
            string level = null;
            int[] bounds = { 4, 11, 41, 91, 151, 251, 501, 1001, 2001, 5001, 10001, 20001, 50001, 100001, 200001, 500001, 1000001, 2000001, 5000001, 10000001 };
            string[] kinds = { "心", "钻", "皇冠", "金冠" };
            for (int i = 0; i < bounds.Length && salenum >= bounds[i]; i++)
            {
                // Every five thresholds switch the kind, and i % 5 + 1 counts 1 to 5 within it.
                // For example, 300 reaches 251 (i = 5), giving 1钻. Counts below 4 return null.
                level = (i % 5 + 1) + kinds[i / 5];
            }
            return level;
        }
    }
}
