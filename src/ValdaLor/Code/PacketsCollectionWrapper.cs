/*
 * Wraps a sequence so that JSON serialization yields an object whose single "Packets" property
 * holds the items.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace ValdaLor.Code
{
	public class PacketsCollectionWrapper
	{
		private readonly IEnumerable<object> _Packets;

		public IEnumerable<object> Packets => _Packets;

		public PacketsCollectionWrapper( IEnumerable<object> packets )
		{
			_Packets = packets;
		}
	}
}
