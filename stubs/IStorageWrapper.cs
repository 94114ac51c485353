// Stand-in for OleStorage (an OLE structured storage wrapper), which no package registry serves:
// only the type, as nothing calls its members.
namespace OleStorage
{
    internal interface IStorageWrapper
    {
    }
}
