/*
 * Declares an empty public class, conectSocket, with no members or behavior.
 */
using System.Net.Sockets;

namespace RenriRa
{
    public class conectSocket
    {
      
    }
}
