/*
 * Builds binary item, music and set-item data files for tests. Each writer puts a 4-byte record
 * count first, then records in a fixed field order. Numbers are little-endian as BinaryWriter
 * writes them. Fields the tests leave unused are zero padding, and text uses one fixed code page.
 */
using System.IO;
using System.Text;

namespace NewObroRel.Tests
{
	/// <summary> Writes the game's item, music and set-item .dat files in the layout the program's loaders read </summary>
	public static class PatchFiles
	{
		/// <summary>
		/// Plain field holders; PackedValue and the price fields are written to the file unchanged.
		/// </summary>
		public class Item { public uint ID; public byte Kind; public ushort PackedValue; public uint Gem, Won; public string Name, Desc; }
		public class Music { public uint ID; public string Title, Artist; public float Bpm; }
		public class Price { public uint ID, Cost, Gem; }
		public class SetItem { public uint ID; public byte Planet, Sex, Discount, IsGem; public uint[] ItemIDs, DCPrices; public string Name, Desc; }

		/// <summary>
		/// Text is encoded with this code page, so byte lengths, not character counts, decide the
		/// sizes of the text fields.
		/// </summary>
		private static Encoding ENCODING = Encoding.GetEncoding("ks_c_5601-1987");

		/// <summary>
		/// A negative nFixed writes a 4-byte byte-length prefix and then the bytes. Otherwise the
		/// bytes are padded with zeros up to nFixed; for example, "Jam" with 32 gives 3 bytes and
		/// 29 zeros. Text longer than nFixed is written whole.
		/// </summary>
		private static void Text(BinaryWriter writer, string strText, int nFixed)
		{
			byte[] data = ENCODING.GetBytes(strText);
			if (nFixed < 0)
				writer.Write(data.Length);
			writer.Write(data);
			for (int i = data.Length; i < nFixed; i++)
				writer.Write((byte)0);
		}

		/// <summary> The first record is the file's own header record: the loaders skip it </summary>
		public static void WriteItems(string strPath, params Item[] items)
		{
			using (BinaryWriter writer = new BinaryWriter(File.Create(strPath)))
			{
				// The count is items.Length, which includes the header record the loaders skip, so
				// callers pass that record first.
				writer.Write(items.Length);
				foreach (Item item in items)
				{
					writer.Write(item.ID);
					// Kind and PackedValue are each followed by zero filler. Gem and Won come
					// before the two length-prefixed strings, and each record ends with 42 zero
					// bytes.
					writer.Write(item.Kind);
					writer.Write((byte)0);
					writer.Write(item.PackedValue);
					writer.Write((ushort)0);
					writer.Write(new byte[3]);
					writer.Write(item.Gem);
					writer.Write(item.Won);
					writer.Write((byte)0);
					Text(writer, item.Name, -1);
					Text(writer, item.Desc, -1);
					writer.Write(new byte[42]);
				}
			}
		}

		public static void WriteMusic(string strPath, Music[] musics, params Price[] prices)
		{
			using (BinaryWriter writer = new BinaryWriter(File.Create(strPath)))
			{
				writer.Write(musics.Length);
				foreach (Music music in musics)
				{
					writer.Write(music.ID);
					// "ojn", 2.9f, 1.0f and "Jam" are the same for every song; only ID, Bpm, Title
					// and Artist vary.
					Text(writer, "ojn", 4);
					writer.Write(2.9f);
					writer.Write((ushort)0);
					writer.Write((ushort)0);
					writer.Write(music.Bpm);
					// The zero block is a sum of field sizes: 6 + 2 + 48 + 4 + 19 + 1 + 4 = 84
					// bytes.
					writer.Write(new byte[3 * 2 + 2 + 12 * 4 + 4 + 19 + 1 + 4]);
					writer.Write(1.0f);
					Text(writer, music.Title, 64);
					Text(writer, music.Artist, 32);
					Text(writer, "Jam", 32);
					Text(writer, "", 32);
					// 4 + 12 + 16 = 32 zero bytes close each music record.
					writer.Write(new byte[4 + 3 * 4 + 4 * 4]);
				}
				// A zero int follows the songs. The price table then has its own count and 16-byte
				// records, each ending in a zero int.
				writer.Write(0);
				writer.Write(prices.Length);
				foreach (Price price in prices)
				{
					writer.Write(price.ID);
					writer.Write(price.Cost);
					writer.Write(price.Gem);
					writer.Write(0);
				}
			}
		}

		/// <summary> The first record is the file's own header record: the loader skips it </summary>
		public static void WriteSetItems(string strPath, params SetItem[] setItems)
		{
			using (BinaryWriter writer = new BinaryWriter(File.Create(strPath)))
			{
				writer.Write(setItems.Length);
				foreach (SetItem setItem in setItems)
				{
					writer.Write(setItem.ID);
					writer.Write(setItem.Planet);
					writer.Write(setItem.Sex);
					writer.Write(setItem.Discount);
					// The member count is one byte taken from ItemIDs.Length. After it come five
					// item slots padded with 0, 20 zero bytes and five discount price slots; only
					// the first five IDs and prices are written.
					writer.Write((byte)setItem.ItemIDs.Length);
					writer.Write(setItem.IsGem);
					for (int i = 0; i < 5; i++)
						writer.Write(i < setItem.ItemIDs.Length ? setItem.ItemIDs[i] : 0);
					writer.Write(new byte[5 * 4]);
					for (int i = 0; i < 5; i++)
						writer.Write(i < setItem.DCPrices.Length ? setItem.DCPrices[i] : 0);
					Text(writer, setItem.Name, -1);
					Text(writer, setItem.Desc, -1);
				}
			}
		}
	}
}
