/*
 * A protocol message of type 3 that carries an authorization identity, a role ID, an algorithm
 * selector, the response bytes and device information kept as an already-built stream. Marshal and
 * unmarshal move these five fields in one shared order.
 */
namespace LANRAREL {
using LANRAREL.Common;

public class Response : LANRAREL.IO.Protocol
{
	public const int PROTOCOL_TYPE = 3;

	/// <summary>
	/// userid and algo are value types, so they are assigned directly; the three reference fields
	/// go through their own Clone.
	/// </summary>
	public override object Clone()
	{
		return
		new Response()
		{
			identity = (LANRAREL.Common.Octets)identity.Clone(),
			userid = userid,
			algo = algo,
			response = (LANRAREL.Common.Octets)response.Clone(),
			device_info = (LANRAREL.Common.OctetsStream)device_info.Clone(),
		};
	}

	public Response() : base(PROTOCOL_TYPE,
					 1024,
					 101)
	{
		identity = new LANRAREL.Common.Octets();
		userid = 0;
		algo = 0;
		response = new LANRAREL.Common.Octets();
		device_info = new LANRAREL.Common.OctetsStream();
	}

	public override LANRAREL.Common.OctetsStream marshal(LANRAREL.Common.OctetsStream os)
	{
		os.marshal(identity);
		os.marshal(userid);
		os.marshal(algo);
		os.marshal(response);
		// device_info is written through a cast to Octets but read back with
		// unmarshal_OctetsStream, so the two calls must stay paired.
		os.marshal((LANRAREL.Common.Octets)device_info);
		return os;
	}
	public override LANRAREL.Common.OctetsStream unmarshal(LANRAREL.Common.OctetsStream os)
	{
		identity = os.unmarshal_Octets();
		userid = os.unmarshal_int();
		algo = os.unmarshal_sbyte();
		response = os.unmarshal_Octets();
		device_info = os.unmarshal_OctetsStream();
		return os;
	}

	public LANRAREL.Common.Octets	identity; // 授权标识
	public int	userid; // 角色ID
	public sbyte	algo; // 使用哪个算法验证response
	public LANRAREL.Common.Octets	response; // 授权验证返回的数据
	public LANRAREL.Common.OctetsStream	device_info; // 设备信息
}
}
