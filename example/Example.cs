/*
 * Gets args[0], posts args[1] to it with one shared cookie, then prints the level for args[2].
 */
#:project ../src/JalreFenShops/JalreFenShopClient/Common/Common/Common.csproj
using Common;

string? cookie = null;
Console.WriteLine(Server.Gethtml(args[0], ref cookie));
Console.WriteLine(Server.PostData(args[0], args[1], ref cookie));
Console.WriteLine(cookie);
Console.WriteLine(TaobaoHelper.ShopGrad(int.Parse(args[2])));
