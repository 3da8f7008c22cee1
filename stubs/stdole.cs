// Stand-in for the OLE automation base interfaces IUnknown and IDispatch, which the stdole
// package does not declare. Nothing here implements or calls them; they only type the members of
// ICommonCadDocument and IDwgDMDocument that hand streams to an indexing host.
namespace stdole
{
    public interface IUnknown
    {
    }

    public interface IDispatch
    {
    }
}
