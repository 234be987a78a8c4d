/*
 * Registers an empty Itest1 implementation with the service container through the Service
 * attribute.
 */
using FENDEVEX.Api;

namespace FENDEVEX.Biz.Services.TestService
{
    [Service(ApiType = typeof(Itest1))]
    public class test1ServiceImpl : Itest1
    {
        
    }
}
