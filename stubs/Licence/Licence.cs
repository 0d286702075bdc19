// Stand-in for the licence library, written from the designer's calls. There is no licence
// server and no key here: every check refuses, so the designer always runs unregistered.
namespace ESL_Reg
{
    public class RegeditManager
    {
        private string _product = "";

        /// <summary>Names the product whose registration is checked.</summary>
        public void Certification(string product)
        {
            _product = product ?? "";
        }

        /// <summary>No registration is ever found.</summary>
        public bool CheckSWReg()
        {
            return false;
        }

        /// <summary>Every key is refused.</summary>
        public bool RegisterKey(string key)
        {
            return false;
        }
    }
}

namespace DRATETEC_Licence
{
    /// <summary>Marks the running program as unregistered.</summary>
    public class ESL_Secure
    {
    }
}
