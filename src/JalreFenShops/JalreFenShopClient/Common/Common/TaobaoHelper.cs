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
            return level;
        }
    }
}
