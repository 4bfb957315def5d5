// Stand-in for the app maker's utility library Utilizr: namespaces that the project's files import
// but whose members they do not call. Each holds one marker so that the import resolves.
namespace Utilizr.Async { internal static class Marker { } }
namespace Utilizr.Json { internal static class Marker { } }
namespace Utilizr.Net { internal static class Marker { } }
namespace Utilizr.Net.Http { internal static class Marker { } }
namespace Utilizr.Network { internal static class Marker { } }
namespace Utilizr.Notify { internal static class Marker { } }
