// Stand-in for the java.util.concurrent, java.util.concurrent.atomic and java.util.function
// packages: the project's files only import them (with `using`) and name none of their types,
// so the namespaces just have to exist.
namespace java.util.concurrent
{
}

namespace java.util.concurrent.atomic
{
}

namespace java.util.function
{
}
