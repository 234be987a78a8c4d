/*
 * Registers an Itest2 implementation whose test1 property just stores and returns an Itest1
 * reference in a backing field.
 */
using FENDEVEX.Api;

namespace FENDEVEX.Biz.Services.TestService
{
    [Service(ApiType = typeof(Itest2))]
    public class test2ServiceImpl : Itest2
    {
        private Itest1 _test1;

        public Itest1 test1 { get => _test1; set => _test1 = value; }
    }
}
