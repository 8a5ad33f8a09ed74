/*
 * Lists connection events as byte values: connected is zero, disconnected one, end two.
 */
using System.Net.Sockets; 

namespace FreeNetUnity
{
	public enum NETWORK_EVENT : byte
	{
		connected=0,
		disconnected,
		end
	}
}
