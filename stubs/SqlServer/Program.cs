// Stand-in for SQL Server, for tests and tries only, not the real server: it speaks the part of TDS that SqlClient
// uses for the data context (PRELOGIN without encryption, LOGIN7, SQL batches, RPC calls of sp_executesql,
// transaction requests) and hands each statement to SQLite in the data file that its command line names.
// Usage: mono SqlServer.exe PORT DATAFILE (the schema Freelancer.sql lies beside the program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
	/// <summary>
	/// Listens on the loopback port and runs a TdsSession on a background thread for each client,
	/// all sharing one Database. Each session opens its own SQLite connection and reads TDS
	/// messages that may span several packets. It answers PRELOGIN and LOGIN7, and runs SQL batches
	/// and RPC calls through Database.Execute. It writes the result sets, DONE tokens, errors and
	/// output parameters back in packets of at most 4096 bytes.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: mono SqlServer.exe PORT DATAFILE");
				return 2;
			}
			var database = new Database(args[1], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Freelancer.sql"));
			var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				var client = listener.AcceptTcpClient();
				new Thread(() => new TdsSession(client, database).Run()) { IsBackground = true }.Start();
			}
		}
	}

	public class TdsSession
	{
		private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		private readonly TcpClient client;
		private readonly Stream stream;
		private readonly Database database;
		private SqliteConnection connection;
		private long transaction;

		public TdsSession(TcpClient client, Database database)
		{
			this.client = client;
			this.stream = client.GetStream();
			this.database = database;
		}

		public void Run()
		{
			try
			{
				using (this.client)
				using (this.connection = this.database.Open())
				{
					byte type;
					byte[] message;
					while ((message = this.ReadMessage(out type)) != null)
					{
						var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
						switch (type)
						{
							case 0x12:
								this.PreLogin(reply);
								break;
							case 0x10:
								this.Login(reply);
								break;
							case 0x01:
							case 0x03:
							case 0x0E:
								this.Request(type, new BinaryReader(new MemoryStream(message), Encoding.Unicode), reply);
								break;
							// Answers an attention at once with its acknowledgement and cancels
							// nothing, since each request has already run to its end before the
							// next message is read, whereas SQL Server stops the running request.
							case 0x06:
								Done(reply, 0xFD, 0x0020, 0);
								break;
						}
						this.Send(((MemoryStream)reply.BaseStream).ToArray());
					}
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("session ended: " + e.Message);
			}
		}

		private byte[] ReadMessage(out byte type)
		{
			var message = new MemoryStream();
			var header = new byte[8];
			type = 0;
			do
			{
				if (!this.ReadFully(header))
				{
					return null;
				}
				type = header[0];
				var payload = new byte[((header[2] << 8) | header[3]) - 8];
				if (!this.ReadFully(payload))
				{
					return null;
				}
				message.Write(payload, 0, payload.Length);
			}
			while ((header[1] & 0x01) == 0);
			return message.ToArray();
		}

		private bool ReadFully(byte[] buffer)
		{
			for (int read = 0, n; read < buffer.Length; read += n)
			{
				if ((n = this.stream.Read(buffer, read, buffer.Length - read)) == 0)
				{
					return false;
				}
			}
			return true;
		}

		private void Send(byte[] data)
		{
			const int Size = 4096;
			int offset = 0;
			for (byte packet = 1; ; packet++)
			{
				int length = Math.Min(Size - 8, data.Length - offset);
				bool last = offset + length == data.Length;
				this.stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packet, 0 }, 0, 8);
				this.stream.Write(data, offset, length);
				offset += length;
				if (last)
				{
					return;
				}
			}
		}

		private void PreLogin(BinaryWriter reply)
		{
			// VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator; then their data.
			reply.Write(new byte[] { 0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF });
			reply.Write(new byte[] { 15, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 });
		}

		/// <summary>
		/// Any login succeeds: the LOGIN7 message is not read, so no user, password or database is
		/// checked, unlike SQL Server, which checks them.
		/// </summary>
		private void Login(BinaryWriter reply)
		{
			EnvChange(reply, 1, Text("Freelancer"), Text("master"));
			EnvChange(reply, 7, Bytes(Collation), Bytes());
			var name = Text("Microsoft SQL Server");
			reply.Write((byte)0xAD);
			reply.Write((ushort)(1 + 4 + name.Length + 4));
			reply.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
			reply.Write(name);
			reply.Write(new byte[] { 15, 0, 0, 0 });
			Done(reply, 0xFD, 0, 0);
		}

		private void Request(byte type, BinaryReader request, BinaryWriter reply)
		{
			request.ReadBytes(request.ReadInt32() - 4);
			if (type == 0x0E)
			{
				this.Transaction(request.ReadUInt16(), reply);
				return;
			}
			var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			var outputs = new Dictionary<string, int>();
			byte done = type == 0x01 ? (byte)0xFD : (byte)0xFF;
			try
			{
				string sql = type == 0x01 ? Encoding.Unicode.GetString(request.ReadBytes((int)(request.BaseStream.Length - request.BaseStream.Position))) : ReadCall(request, parameters, outputs);
				foreach (var outcome in this.database.Execute(this.connection, sql, parameters))
				{
					if (outcome.Result != null)
					{
						WriteResult(reply, outcome.Result);
					}
					Done(reply, done, 0x0010 | (type == 0x01 ? 0x0001 : 0), outcome.RowCount);
				}
			}
			catch (Exception e)
			{
				Error(reply, e, done, type == 0x01 ? 0x0001 : 0);
			}
			if (type == 0x01)
			{
				Done(reply, 0xFD, 0, 0);
				return;
			}
			reply.Write((byte)0x79);
			reply.Write(0);
			foreach (var output in outputs)
			{
				reply.Write((byte)0xAC);
				reply.Write((ushort)output.Value);
				reply.Write(Text("@" + output.Key));
				reply.Write((byte)0x01);
				var value = parameters[output.Key];
				int size;
				char kind = Kind(new ResultSet { Types = new[] { value != null ? value.GetType() : typeof(int) }, Rows = { new[] { value } } }, 0, out size);
				reply.Write(0);
				reply.Write((ushort)0x0001);
				WriteTypeInfo(reply, kind, size);
				WriteValue(reply, kind, size, value);
			}
			Done(reply, 0xFE, 0, 0);
		}

		private static void Error(BinaryWriter reply, Exception e, byte done, int more)
		{
			var error = e as SqlError;
			var message = Text(e.Message, 2);
			var server = Text("standin");
			reply.Write((byte)0xAA);
			reply.Write((ushort)(4 + 1 + 1 + message.Length + server.Length + 1 + 4));
			// Errors that are not SqlError, such as SQLite's own, all come back as number 50000
			// with severity 16, not with the number SQL Server would give.
			reply.Write(error != null ? error.Number : 50000);
			reply.Write((byte)1);
			reply.Write((byte)16);
			reply.Write(message);
			reply.Write(server);
			reply.Write((byte)0);
			reply.Write(1);
			Done(reply, done, 0x0002 | more, 0);
		}

		// An RPC call of sp_executesql: its statement, then its parameters' declarations, then their values.
		private static string ReadCall(BinaryReader request, Dictionary<string, object> parameters, Dictionary<string, int> outputs)
		{
			// The called procedure's name or id is skipped, so every RPC runs as sp_executesql:
			// the first value is the statement and the second, the declarations, is not used,
			// unlike SQL Server, which runs the procedure named.
			int nameLength = request.ReadUInt16();
			request.ReadBytes(nameLength == 0xFFFF ? 2 : nameLength * 2);
			request.ReadUInt16();
			var values = new List<object>();
			while (request.BaseStream.Position < request.BaseStream.Length)
			{
				var name = Encoding.Unicode.GetString(request.ReadBytes(request.ReadByte() * 2)).TrimStart('@');
				bool output = (request.ReadByte() & 0x01) != 0;
				values.Add(ReadValue(request));
				if (values.Count > 2)
				{
					parameters[name] = values[values.Count - 1];
					if (output)
					{
						outputs[name] = values.Count - 1;
					}
				}
			}
			return (string)values[0];
		}

		// Begin (5), commit (7) and rollback (8) of the session's transaction.
		private void Transaction(ushort request, BinaryWriter reply)
		{
			try
			{
				// Requests other than 5, 7 and 8 get only a DONE and change nothing, unlike SQL
				// Server.
				if (request == 5)
				{
					new SqliteCommand("BEGIN", this.connection).ExecuteNonQuery();
					this.transaction++;
					EnvChange(reply, 8, Bytes(BitConverter.GetBytes(this.transaction)), Bytes());
				}
				else if (request == 7 || request == 8)
				{
					new SqliteCommand(request == 7 ? "COMMIT" : "ROLLBACK", this.connection).ExecuteNonQuery();
					EnvChange(reply, (byte)(request == 7 ? 9 : 10), Bytes(), Bytes(BitConverter.GetBytes(this.transaction)));
				}
			}
			catch (Exception e)
			{
				Error(reply, e, 0xFD, 0);
				return;
			}
			Done(reply, 0xFD, 0, 0);
		}

		private static object ReadValue(BinaryReader request)
		{
			byte type = request.ReadByte();
			int length;
			switch (type)
			{
				case 0x26:
				case 0x68:
				case 0x6D:
				case 0x6F:
					request.ReadByte();
					length = request.ReadByte();
					if (length == 0)
					{
						return null;
					}
					var data = request.ReadBytes(length);
					switch (type)
					{
						case 0x68:
							return data[0] != 0;
						case 0x6D:
							return length == 4 ? BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
						case 0x6F:
							return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(BitConverter.ToUInt32(data, 4) * 10 / 3.0);
					}
					return length == 1 ? data[0] : length == 2 ? BitConverter.ToInt16(data, 0) : length == 4 ? (object)BitConverter.ToInt32(data, 0) : BitConverter.ToInt64(data, 0);
				case 0x6A:
				case 0x6C:
					request.ReadByte();
					request.ReadByte();
					byte scale = request.ReadByte();
					length = request.ReadByte();
					if (length == 0)
					{
						return null;
					}
					bool positive = request.ReadByte() == 1;
					var mantissa = new byte[16];
					request.ReadBytes(length - 1).CopyTo(mantissa, 0);
					return new decimal(BitConverter.ToInt32(mantissa, 0), BitConverter.ToInt32(mantissa, 4), BitConverter.ToInt32(mantissa, 8), !positive, scale);
				case 0xE7:
				case 0xEF:
					int maxLength = request.ReadUInt16();
					request.ReadBytes(5);
					if (maxLength != 0xFFFF)
					{
						length = request.ReadUInt16();
						return length == 0xFFFF ? null : Encoding.Unicode.GetString(request.ReadBytes(length));
					}
					if (request.ReadUInt64() == ulong.MaxValue)
					{
						return null;
					}
					var text = new MemoryStream();
					while ((length = request.ReadInt32()) > 0)
					{
						text.Write(request.ReadBytes(length), 0, length);
					}
					return Encoding.Unicode.GetString(text.ToArray());
				case 0x63:
					request.ReadBytes(4 + 5);
					length = request.ReadInt32();
					return length == -1 ? null : Encoding.Unicode.GetString(request.ReadBytes(length));
			}
			throw new SqlError(8016, "The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
		}

		private static void WriteResult(BinaryWriter reply, ResultSet result)
		{
			var kinds = new char[result.Names.Length];
			var sizes = new int[kinds.Length];
			reply.Write((byte)0x81);
			reply.Write((ushort)kinds.Length);
			for (int i = 0; i < kinds.Length; i++)
			{
				kinds[i] = Kind(result, i, out sizes[i]);
				reply.Write(0);
				reply.Write((ushort)0x0009);
				WriteTypeInfo(reply, kinds[i], sizes[i]);
				reply.Write(Text(result.Names[i]));
			}
			foreach (var row in result.Rows)
			{
				reply.Write((byte)0xD1);
				for (int i = 0; i < kinds.Length; i++)
				{
					WriteValue(reply, kinds[i], sizes[i], row[i]);
				}
			}
		}

		// A column's TDS type: 'd' decimal, 'i' integer, 'b' bit, 't' datetime, 'f' float, 's' nvarchar(max).
		// SQLite's integers without a declared type (COUNT(*)) are int, as SQL Server's are.
		private static char Kind(ResultSet result, int column, out int size)
		{
			var type = result.Types[column] ?? typeof(string);
			size = type == typeof(long) && !result.Rows.TrueForAll(row => row[column] == null || Math.Abs(Convert.ToInt64(row[column])) <= int.MaxValue) ? 8 : type == typeof(short) ? 2 : type == typeof(byte) ? 1 : 4;
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Decimal:
					size = 0;
					foreach (var row in result.Rows)
					{
						size = Math.Max(size, row[column] == null ? 0 : (decimal.GetBits(Convert.ToDecimal(row[column]))[3] >> 16) & 0xFF);
					}
					return 'd';
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.Int32:
				case TypeCode.Int64:
					return 'i';
				case TypeCode.Boolean:
					return 'b';
				case TypeCode.DateTime:
					return 't';
				case TypeCode.Single:
				case TypeCode.Double:
					return 'f';
			}
			return 's';
		}

		private static void WriteTypeInfo(BinaryWriter reply, char kind, int size)
		{
			switch (kind)
			{
				case 'd':
					reply.Write(new byte[] { 0x6A, 17, 38, (byte)size });
					break;
				case 'i':
					reply.Write(new byte[] { 0x26, (byte)size });
					break;
				case 'b':
					reply.Write(new byte[] { 0x68, 1 });
					break;
				case 't':
					reply.Write(new byte[] { 0x6F, 8 });
					break;
				case 'f':
					reply.Write(new byte[] { 0x6D, 8 });
					break;
				default:
					reply.Write(new byte[] { 0xE7, 0xFF, 0xFF });
					reply.Write(Collation);
					break;
			}
		}

		private static void WriteValue(BinaryWriter reply, char kind, int size, object value)
		{
			if (value == null)
			{
				reply.Write(kind == 's' ? BitConverter.GetBytes(ulong.MaxValue) : new byte[] { 0 });
				return;
			}
			switch (kind)
			{
				case 'd':
					var bits = decimal.GetBits(decimal.Truncate(Math.Abs(Convert.ToDecimal(value)) * (decimal)Math.Pow(10, size)));
					reply.Write((byte)17);
					reply.Write((byte)(Convert.ToDecimal(value) < 0 ? 0 : 1));
					reply.Write(bits[0]);
					reply.Write(bits[1]);
					reply.Write(bits[2]);
					reply.Write(0);
					break;
				case 'i':
					reply.Write((byte)size);
					reply.Write(BitConverter.GetBytes(Convert.ToInt64(value)), 0, size);
					break;
				case 'b':
					reply.Write((byte)1);
					reply.Write(Convert.ToBoolean(value));
					break;
				case 't':
					var date = (DateTime)value;
					reply.Write((byte)8);
					reply.Write((date.Date - new DateTime(1900, 1, 1)).Days);
					reply.Write((uint)Math.Round(date.TimeOfDay.Ticks * 3 / 100000.0));
					break;
				case 'f':
					reply.Write((byte)8);
					reply.Write(Convert.ToDouble(value));
					break;
				default:
					var text = Encoding.Unicode.GetBytes(Convert.ToString(value));
					reply.Write((ulong)text.Length);
					if (text.Length > 0)
					{
						reply.Write(text.Length);
						reply.Write(text);
					}
					reply.Write(0);
					break;
			}
		}

		private static void Done(BinaryWriter reply, byte token, int status, long rowCount)
		{
			reply.Write(token);
			reply.Write((ushort)status);
			reply.Write((ushort)0);
			reply.Write(rowCount);
		}

		private static void EnvChange(BinaryWriter reply, byte type, byte[] newValue, byte[] oldValue)
		{
			reply.Write((byte)0xE3);
			reply.Write((ushort)(1 + newValue.Length + oldValue.Length));
			reply.Write(type);
			reply.Write(newValue);
			reply.Write(oldValue);
		}

		// A length-prefixed UCS-2 text: B_VARCHAR, or US_VARCHAR with a two-byte length.
		private static byte[] Text(string text, int lengthBytes = 1)
		{
			var data = new List<byte>(lengthBytes == 1 ? new[] { (byte)text.Length } : BitConverter.GetBytes((ushort)text.Length));
			data.AddRange(Encoding.Unicode.GetBytes(text));
			return data.ToArray();
		}

		private static byte[] Bytes(params byte[] data)
		{
			var result = new byte[data.Length + 1];
			result[0] = (byte)data.Length;
			data.CopyTo(result, 1);
			return result;
		}
	}
}
