/*
 * Login record holding the user, password, login type, an AllowDel flag and whether the login
 * succeeded.
 */
using System;
using org.fennolor.soft.Forms;

namespace org.fennolor.soft.DB
{
    public struct TLoginInfo
    {
        public String LoginUser;
        public String Pass;
        public byte LoginType;
        public bool AllowDel;
        public bool loginSuccess;
    }
}
