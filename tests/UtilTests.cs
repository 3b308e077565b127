/*
 * Covers the IO and utility helpers. It round-trips Property serialization and checks RecordStore
 * files in a temporary folder, StreamUtil's byte order and nulls, placeholder substitution in
 * text, and calendar fields in named time zones.
 */
namespace tests {

	using System;
	using System.IO;
	using Xunit;
	using bririlin.unity.io;
	using bririlin.unity.util;
	using java.io;
	using java.util;

	public class UtilTests {
		private static Property NewProperty() {
			Property child = new Property(new Property[0], new int[] { 1, 2 }, new long[0], new string[0], new byte[0][]);
			// Both sides of each round trip use this one shape: one child, three ints, two longs,
			// two strings and two byte arrays.
			return new Property(new Property[] { child }, new int[3], new long[2], new string[2], new byte[][] { new byte[0], new byte[0] });
		}

		[Fact]
		public void PropertyRoundTrip() {
			Property p = NewProperty();
			p.ints[2] = -7;
			p.lngs[1] = 1L << 40;
			p.strs[0] = "町";
			p.bins[1] = new byte[] { 9, 8 };
			p.pros[0].ints = new int[] { 5, 6, 7 };
			Property q = NewProperty();
			q.Load(p.ToByteArray());
			Assert.Equal(-7, q.ints[2]);
			Assert.Equal(1L << 40, q.lngs[1]);
			Assert.Equal("町", q.strs[0]);
			// A string that was never set comes back as null.
			Assert.Null(q.strs[1]);
			Assert.Equal(new byte[] { 9, 8 }, q.bins[1]);
			Assert.Equal(new int[] { 5, 6, 7 }, q.pros[0].ints);
		}

		[Fact]
		public void PropertyLoadThrowsOnBrokenRecord() {
			Property q = NewProperty();
			// Both null input and a short malformed record must throw.
			Assert.ThrowsAny<Exception>(() => q.Load(null));
			Assert.ThrowsAny<Exception>(() => q.Load(new byte[] { 0, 0, 0, 3, 0, 0, 0, 9 }));
		}

		[Fact]
		public void RecordStorePersistsAcrossInstances() {
			string old = RecordStore.folder_;
			// A fresh temporary folder keeps these records apart, and the finally block deletes it
			// and restores the old path.
			RecordStore.folder_ = Path.Combine(Path.GetTempPath(), "rs" + Guid.NewGuid());
			try {
				RecordStore.OpenRecordStore(0).WriteRecord(1, new byte[] { 1, 2, 3 });
				Assert.Equal(new byte[] { 1, 2, 3 }, RecordStore.OpenRecordStore(0).ReadRecord(1));
				Assert.Equal(new byte[] { 1, 2, 3 }, RecordStore.ReadRecord(0, 1));
				// An unknown store id or record id reads as null.
				Assert.Null(RecordStore.ReadRecord(1, 1));
				Assert.Null(RecordStore.ReadRecord(0, 2));
			} finally {
				Directory.Delete(RecordStore.folder_, true);
				RecordStore.folder_ = old;
			}
		}

		[Fact]
		public void StreamUtilRoundTrip() {
			ByteArrayOutputStream os = new ByteArrayOutputStream();
			StreamUtil.WriteInt(os, 0x01020304);
			StreamUtil.WriteLong(os, -2L);
			StreamUtil.WriteString(os, "ｵｰﾄ");
			StreamUtil.WriteString(os, null);
			StreamUtil.WriteBool(os, true);
			byte[] b = os.ToByteArray();
			// Ints are written most significant byte first.
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, new byte[] { b[0], b[1], b[2], b[3] });
			ByteArrayInputStream @is = new ByteArrayInputStream(b);
			Assert.Equal(0x01020304, StreamUtil.ReadInt(@is));
			Assert.Equal(-2L, StreamUtil.ReadLong(@is));
			Assert.Equal("ｵｰﾄ", StreamUtil.ReadString(@is));
			Assert.Null(StreamUtil.ReadString(@is));
			Assert.True(StreamUtil.ReadBool(@is));
			Assert.Equal(0, @is.Available());
			// Once every byte is consumed, a further read throws EndOfStreamException.
			Assert.Throws<EndOfStreamException>(() => StreamUtil.ReadInt(@is));
		}

		[Fact]
		public void LanguageFillsPlaceholders() {
			// The tab-separated string supplies the values for <0>, <1> and <2> in order, and a
			// single long fills <0>.
			Assert.Equal("1日2時間05分", Language.LT("<0>日<1>時間<2>分", "1\t2\t05"));
			Assert.Equal("7秒", Language.LT("<0>秒", 7L));
		}

		[Fact]
		public void CalendarFieldsInZone() {
			JCalendar c = JCalendar.GetInstance();
			c.SetTimeZone(JTimeZone.GetTimeZone("Asia/Tokyo"));
			JDate d = new JDate();
			d.SetTime(1704034800000L); // 2023-12-31 15:00 UTC = 2024-01-01 00:00 JST, a Monday
			c.SetTime(d);
			Assert.Equal(2024, c.Get(JCalendar.YEAR));
			Assert.Equal(0, c.Get(JCalendar.MONTH));
			Assert.Equal(1, c.Get(JCalendar.DAY_OF_MONTH));
			Assert.Equal(0, c.Get(JCalendar.HOUR_OF_DAY));
			// DAY_OF_WEEK counts from 1, so 2 is Monday and, after switching to UTC, 1 is Sunday.
			Assert.Equal(2, c.Get(JCalendar.DAY_OF_WEEK));
			// Changing the zone after SetTime recomputes the fields for the same instant.
			c.SetTimeZone(JTimeZone.GetTimeZone("UTC"));
			Assert.Equal(31, c.Get(JCalendar.DAY_OF_MONTH));
			Assert.Equal(15, c.Get(JCalendar.HOUR_OF_DAY));
			Assert.Equal(1, c.Get(JCalendar.DAY_OF_WEEK));
		}
	}
}
