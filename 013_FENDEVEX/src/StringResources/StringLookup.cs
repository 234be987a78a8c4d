// Stand-in for the hidden-string lookups that 013's designer and logic code call (StringLookup, MetadataResolver and
// the renamed lookup class of AppConfiguration/ConfigPaths). It decodes nothing: strings are empty, type handles are
// the default (no type); the gate checks let the code they guard run.
using System;

namespace StringResources
{
    public static class StringLookup
    {
        public static string GetString(int id) => string.Empty;

        public static string X1qpsM39SSe(int id) => string.Empty;

        public static string Decode(int id) => string.Empty;

        public static bool IsEnabled(int id) => true;

        public static bool t5Gps4xQdKN(int id) => true;
    }
}

namespace App.MetadataTokens
{
    public static class MetadataResolver
    {
        public static RuntimeTypeHandle GetRuntimeTypeHandle(int token) => default(RuntimeTypeHandle);
    }
}

namespace auFATyUlW3Qr7wtE9Q
{
    public static class EO7yQoAuPtmfL52SOV
    {
        public static string hIRs86A8PvY(int id) => string.Empty;
    }
}
