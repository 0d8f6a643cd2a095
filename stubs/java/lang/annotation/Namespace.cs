// Stand-in for the java.lang.annotation package: the project's files only import it (with
// `using`) and name none of its types, so the namespace just has to exist.
namespace java.lang.annotation
{
}
