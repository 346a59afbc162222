/*
 * Callback signature that receives a single string.
 */
namespace QCloud.CosApi.Common
{
    public delegate void PostHandler(string ret);
}
