// Stand-in for SYSLocalLibrary.ClassResourceManager, the maker's resource helper, which is not
// published. It holds the shortcut-key map the forms read; the program defines no shortcut keys
// of its own, so the map starts empty.
using System.Collections.Generic;
using System.Reflection;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        public Dictionary<int, string> m_dictShortcutKeys = new Dictionary<int, string>();

        public ClassResourceManager(string p_strBaseName, Assembly p_objAssembly)
        {
        }
    }
}
