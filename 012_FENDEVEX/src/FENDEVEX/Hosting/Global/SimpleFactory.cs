using FENDEVEX.Hosting.Utils;

namespace FENDEVEX.Hosting.Global
{
}
