// Stand-in for the maker's tattva2 library: namespaces the project imports without using anything from them.
namespace tattva2.forms.data { internal class _ns { } }
namespace tattva2.forms.ex { internal class _ns { } }
