/*
 * Declares three enums whose members choose between string, byte, cookie-collection and file-path
 * forms.
 */
using System;

namespace Common
{
    public enum ResultCookieType
    {
        String, CookieCollection
    }
    /// <summary>
    /// 返回值类型
    /// </summary>
    public enum ResultType
    {
        String, Byte
    }

    public enum PostDataType
    {
        String, Byte, FilePath
    }
}
