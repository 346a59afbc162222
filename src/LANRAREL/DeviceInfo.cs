/*
 * Describes the connecting client and its device as seventeen byte-string fields, and moves them
 * to and from an OctetsStream in one fixed order. The constructor gives every field an empty
 * Octets. Marshal writes the fields in sequence, and unmarshal replaces each field with one read
 * from the stream in that same sequence. Clone builds a new instance from each field's own Clone,
 * so it relies on the constructor having left no field null.
 */
namespace LANRAREL
{
using LANRAREL.Common;

public class DeviceInfo:System.ICloneable,LANRAREL.Common.Marshal
{
   
	/// <summary>
	/// Each result is cast back to Octets because Clone returns object. A field set to null after
	/// construction makes this throw.
	/// </summary>
	public object Clone()
	{
		return
		new DeviceInfo()
		{
			appid = (LANRAREL.Common.Octets)appid.Clone(),
			client_version = (LANRAREL.Common.Octets)client_version.Clone(),
			client_res_version = (LANRAREL.Common.Octets)client_res_version.Clone(),
			channel_id = (LANRAREL.Common.Octets)channel_id.Clone(),
			sub_channel = (LANRAREL.Common.Octets)sub_channel.Clone(),
			sdk_device_id = (LANRAREL.Common.Octets)sdk_device_id.Clone(),
			platform = (LANRAREL.Common.Octets)platform.Clone(),
			device_model = (LANRAREL.Common.Octets)device_model.Clone(),
			device_name = (LANRAREL.Common.Octets)device_name.Clone(),
			device_type = (LANRAREL.Common.Octets)device_type.Clone(),
			device_unique_identifier = (LANRAREL.Common.Octets)device_unique_identifier.Clone(),
			operating_system = (LANRAREL.Common.Octets)operating_system.Clone(),
			processor_count = (LANRAREL.Common.Octets)processor_count.Clone(),
			system_memory_size = (LANRAREL.Common.Octets)system_memory_size.Clone(),
			mac = (LANRAREL.Common.Octets)mac.Clone(),
			ext = (LANRAREL.Common.Octets)ext.Clone(),
			channel_ext = (LANRAREL.Common.Octets)channel_ext.Clone(),
		};
	}

	/// <summary>
	/// Filling every slot here means that an instance nobody has populated still has a value for
	/// each of the seventeen entries that marshal writes and Clone copies.
	/// </summary>
	public DeviceInfo()
	{
		appid = new LANRAREL.Common.Octets();
		client_version = new LANRAREL.Common.Octets();
		client_res_version = new LANRAREL.Common.Octets();
		channel_id = new LANRAREL.Common.Octets();
		sub_channel = new LANRAREL.Common.Octets();
		sdk_device_id = new LANRAREL.Common.Octets();
		platform = new LANRAREL.Common.Octets();
		device_model = new LANRAREL.Common.Octets();
		device_name = new LANRAREL.Common.Octets();
		device_type = new LANRAREL.Common.Octets();
		device_unique_identifier = new LANRAREL.Common.Octets();
		operating_system = new LANRAREL.Common.Octets();
		processor_count = new LANRAREL.Common.Octets();
		system_memory_size = new LANRAREL.Common.Octets();
		mac = new LANRAREL.Common.Octets();
		ext = new LANRAREL.Common.Octets();
		channel_ext = new LANRAREL.Common.Octets();
	}

	/// <summary>
	/// The write order here is the wire layout. Unmarshal reads back in exactly this sequence, so a
	/// field that is added, removed or moved must change both methods at the same position, or
	/// every later field is read from the wrong bytes. The same stream is returned so calls can be
	/// chained.
	/// </summary>
	public LANRAREL.Common.OctetsStream marshal(LANRAREL.Common.OctetsStream os)
	{
		os.marshal(appid);
		os.marshal(client_version);
		os.marshal(client_res_version);
		os.marshal(channel_id);
		os.marshal(sub_channel);
		os.marshal(sdk_device_id);
		os.marshal(platform);
		os.marshal(device_model);
		os.marshal(device_name);
		os.marshal(device_type);
		os.marshal(device_unique_identifier);
		os.marshal(operating_system);
		os.marshal(processor_count);
		os.marshal(system_memory_size);
		os.marshal(mac);
		os.marshal(ext);
		os.marshal(channel_ext);
		return os;
	}
	/// <summary>
	/// Reads strictly in the order marshal writes. Each assignment replaces the field with a new
	/// Octets from the stream rather than filling the existing object, so references taken before
	/// the call keep the old data.
	/// </summary>
	public LANRAREL.Common.OctetsStream unmarshal(LANRAREL.Common.OctetsStream os)
	{
		appid = os.unmarshal_Octets();
		client_version = os.unmarshal_Octets();
		client_res_version = os.unmarshal_Octets();
		channel_id = os.unmarshal_Octets();
		sub_channel = os.unmarshal_Octets();
		sdk_device_id = os.unmarshal_Octets();
		platform = os.unmarshal_Octets();
		device_model = os.unmarshal_Octets();
		device_name = os.unmarshal_Octets();
		device_type = os.unmarshal_Octets();
		device_unique_identifier = os.unmarshal_Octets();
		operating_system = os.unmarshal_Octets();
		processor_count = os.unmarshal_Octets();
		system_memory_size = os.unmarshal_Octets();
		mac = os.unmarshal_Octets();
		ext = os.unmarshal_Octets();
		channel_ext = os.unmarshal_Octets();
		return os;
	}

	public LANRAREL.Common.Octets	appid; // 后端协议协商后获取的标记用来识别进服的客户端版本
	public LANRAREL.Common.Octets	client_version; // 客户端版本号
	public LANRAREL.Common.Octets	client_res_version; // 客户端资源版本号
	public LANRAREL.Common.Octets	channel_id; // 渠道ID
	public LANRAREL.Common.Octets	sub_channel; // 子渠道ID
	public LANRAREL.Common.Octets	sdk_device_id; // SDK所用的device ID，SDK对外可见的
	public LANRAREL.Common.Octets	platform; // 平台 ios/android/windows/web
	public LANRAREL.Common.Octets	device_model; // 模组  ios data:iPhone1,1
	public LANRAREL.Common.Octets	device_name; // 设备名称
	public LANRAREL.Common.Octets	device_type; // iOS: MobileActive32
	public LANRAREL.Common.Octets	device_unique_identifier; // 设备唯一标识
	public LANRAREL.Common.Octets	operating_system; // iPhone OS 2.1.1
	public LANRAREL.Common.Octets	processor_count; // 设备CPU数量
	public LANRAREL.Common.Octets	system_memory_size; // 设备内存大小
	public LANRAREL.Common.Octets	mac; // mac地址上报有可能没有，参考android上报平台特有信息的接口
	public LANRAREL.Common.Octets	ext; // 不同端和平台的定制扩展信息，通过platform协议(msdk自定义pt协议)携带
	public LANRAREL.Common.Octets	channel_ext; // 渠道定制扩展信息，参照官方json格式携带，游戏自定义的pt协议格式 [key:value]
}
}
