/*
 * Declares an exception type whose only constructor takes no arguments, so instances carry no
 * custom message.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;


namespace AuthGateway.AuthEngine.Logic
{
    public class ADPollException : Exception
    {
        public ADPollException() { }
    }
}
