/*
 * Writes song headers and star data into media files and reads them back. Each test builds the
 * media file through TestFiles and disposes it when done. The first test writes a header twice and
 * checks that the values read back match the second write, that the file size does not change and
 * that the song bytes are untouched. The second test checks the refusals: a file without a header,
 * a missing file, and a second write when rewriting is turned off.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using SKYWriteSong;
using Xunit;

namespace SKYWriteSongApp.Tests
{
    public class SongHeadTests
    {
        /// <summary>
        /// Every field set, each to its own text.
        /// </summary>
        private static T Filled<T>(string text)
        {
            // The struct is boxed here so that each SetValue call changes this one copy, which is
            // then unboxed on return.
            object value = default(T);
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                field.SetValue(value, field.Name + " " + text);
            }
            return (T)value;
        }

        [Fact]
        public void WrittenHeaderAndStarReadBackAndSongBytesStay()
        {
            using (TestFiles files = new TestFiles())
            {
                string path = files.PathOf("0123.mpg");
                byte[] song = files.MakeSong("0123.mpg");
                SongHead head = Filled<SongHead>("月亮代表我的心||");
                Star star = Filled<Star>("邓丽君");
                cls_Song cls = Module1.cls;

                Assert.True(cls.WriteFile(path, head, star, true), cls.Message);
                // The size after the first write is the baseline for the check that the second
                // write kept it.
                long withHead = new FileInfo(path).Length;
                // A second write replaces the header in place.
                head = Filled<SongHead>("甜蜜蜜");
                // Nothing chosen in the star type box: GetStar gives null, kept as empty.
                star.Sex = null;
                Assert.True(cls.WriteFile(path, head, star, true), cls.Message);

                SongHead readHead = default(SongHead);
                Star readStar = default(Star);
                Assert.True(cls.ReadFileToSongStar(path, ref readHead, ref readStar), cls.Message);
                Assert.Equal(head, readHead);
                // Struct equality compares every field, so the expected Sex is changed to the
                // empty text that the read gives back.
                star.Sex = "";
                Assert.Equal(star, readStar);
                Assert.Equal(head, cls.ReadFile(path));
                byte[] now = File.ReadAllBytes(path);
                // The second header has different text, yet the file length must not change.
                Assert.Equal(withHead, now.Length);
                // The song bytes must still be the file's last bytes, unchanged.
                Assert.Equal(song, now.Skip(now.Length - song.Length).ToArray());
            }
        }

        [Fact]
        public void FileWithoutHeaderMissingFileAndRewriteOffAreRefused()
        {
            using (TestFiles files = new TestFiles())
            {
                string path = files.PathOf("9001.mpg");
                byte[] song = files.MakeSong("9001.mpg");
                cls_Song cls = new cls_Song("");
                SongHead head = default(SongHead);
                Star star = default(Star);

                // ReadFile does not fail on a file without a header; it returns a head whose ID is
                // empty.
                Assert.True(string.IsNullOrEmpty(cls.ReadFile(path).ID));
                Assert.False(cls.ReadFileToSongStar(path, ref head, ref star));
                Assert.Contains("没有头文件", cls.Message);

                Assert.False(cls.ReadFileToSongStar(files.PathOf("none.mpg"), ref head, ref star));
                Assert.Contains("none.mpg", cls.Message);
                Assert.False(cls.WriteFile(files.PathOf("none.mpg"), TestFiles.Head("1", "a", "b"), star, true));
                Assert.Contains("不存在", cls.Message);

                // With rewriting off, a file without a header still takes its first header.
                Assert.True(cls.WriteFile(path, TestFiles.Head("9001", "old", "A"), star, false), cls.Message);
                byte[] written = File.ReadAllBytes(path);
                Assert.False(cls.WriteFile(path, TestFiles.Head("9001", "new", "B"), star, false));
                Assert.Contains("已有头文件", cls.Message);
                // The refused write must leave every byte of the file as it was.
                Assert.Equal(written, File.ReadAllBytes(path));
                Assert.Equal("old", cls.ReadFile(path).SingName);
                Assert.Equal(song, written.Skip(written.Length - song.Length).ToArray());
            }
        }
    }
}
