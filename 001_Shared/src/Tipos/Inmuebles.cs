/*
 * Defines the VersionGestion enum with two members, v1 (0) and v2 (1).
 */
namespace Shared.Tipos {
    namespace Inmuebles {
        public enum VersionGestion {
            v1,
            v2
        }
    }
}
