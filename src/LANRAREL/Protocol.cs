//移动

namespace LANRAREL 
{
	/// <summary>
	/// Client move command, type 1, serialized in a fixed field order.
	/// </summary>
	public class player_move : Command
	{
		public const int COMMAND_TYPE = 1;
		
		public UnityEngine.Vector3 pos;
		public int timestamp;
		public ushort flags;
		public ushort move_dir;
		public ushort use_time;
		public ushort speed;
		public byte move_stamp;

		public ushort face_dir;
		
		
		public player_move() : base(COMMAND_TYPE)
		{
			
		}
		/// <summary>
		/// Layout: 12 bytes position, 4 timestamp, four 2-byte fields, 1 byte stamp: 25 bytes in
		/// all, plus 2 for face_dir.
		/// </summary>
		public override void marshal(System.IO.BinaryWriter bw)
		{


			bw.Write(pos.x);
			bw.Write(pos.y);
			bw.Write(pos.z);
			
			bw.Write(timestamp);
			bw.Write(flags);
			bw.Write(move_dir);
			bw.Write(use_time);
			bw.Write(speed);
			bw.Write(move_stamp);

			// face_dir is written only when bit 2048 of flags is set; a reader must test the same
			// bit to know the length.
			if( ( flags & 2048 ) != 0 ){
				bw.Write(face_dir);
			}
		}
	}

	/// <summary>
	/// Skill-driven move, type 116, with the same layout as player_move.
	/// </summary>
	public class player_skill_move : Command
	{
		public const int COMMAND_TYPE = 116;

		public UnityEngine.Vector3 pos;
		public int timestamp;
		public ushort flags;
		public ushort move_dir;
		public ushort use_time;
		public ushort speed;
		public byte move_stamp;

		public ushort face_dir;
		
		
		public player_skill_move() : base(COMMAND_TYPE)
		{
			
		}
		public override void marshal(System.IO.BinaryWriter bw)
		{

			
			bw.Write(pos.x);
			bw.Write(pos.y);
			bw.Write(pos.z);
			
			bw.Write(timestamp);
			bw.Write(flags);
			bw.Write(move_dir);
			bw.Write(use_time);
			bw.Write(speed);
			bw.Write(move_stamp);
			
			if( ( flags & 2048 ) != 0 ){
				bw.Write(face_dir);
			}
		}
	}
}
