using System.IO;

namespace LANRAREL
{
public abstract class Command
{	
	// type for Command   C2S COMMAND_TYPE or S2C COMMAND_TYPE
	protected int m_type;

	// receive buffer length for all processed commands
	public int ReceivedSize;

    // protocol's reference
	public LANRAREL.IO.Protocol protocol;
	/// <summary>
	/// The type is fixed at construction; EncodeCommand writes it as the first 2 bytes.
	/// </summary>
	public Command( int t )
	{
		m_type = t;
	}

	public virtual int getCommandType(  )
	{
		return m_type;
	}

	// marshal & unmarshal Method 
	public virtual void marshal(BinaryWriter bw)
	{
	}

	public virtual void unmarshal(BinaryReader br)
	{
	}

	public virtual bool IsSelfProcessing()
	{
		return false;
	}
	
	public virtual void Process()

	{
	}

	public virtual void Log()
	{
	}
}
}
