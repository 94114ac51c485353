using System;
using System.IO;
using System.Linq;
using ForensicCarver.IO;
using Xunit;

public class DDDataSourceTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own random folder, and
    /// Dispose deletes it with its contents.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public DDDataSourceTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Byte values count up from first and wrap at 256. In these tests each byte equals its offset
    /// in the joined image, so the expected reads can be written as offsets.
    /// </summary>
    private string Image(string name, int first, int count)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllBytes(path, Enumerable.Range(first, count).Select(i => (byte)i).ToArray());
        return path;
    }

    [Fact]
    public void SplitImageIsReadAsOneStream()
    {
        // disk.001 and disk.002 make one split image of 10 + 6 = 16 bytes.
        string path = Image("disk.001", 0, 10);
        Image("disk.002", 10, 6);

        using (DDDataSource source = new DDDataSource(path))
        {
            Assert.True(source.Open());
            Assert.True(source.IsInitialized);
            Assert.Equal(16, source.Size());
            Assert.Equal(16, source.Length);

            byte[] buffer = new byte[8];
            // After seeking to 8, disk.001 holds only 2 more bytes, so this read crosses into
            // disk.002.
            Assert.Equal(8, source.Seek(8));
            Assert.Equal(4, source.Read(buffer, 4));
            Assert.Equal(new byte[] { 8, 9, 10, 11 }, buffer.Take(4));
            // Only 4 of the 8 requested bytes remain before the end at 16.
            Assert.Equal(4, source.Read(buffer, 8));
            Assert.Equal(new byte[] { 12, 13, 14, 15 }, buffer.Take(4));
            // At the end of the image a read returns 0 instead of throwing.
            Assert.Equal(0, source.Read(buffer, 8));
        }
    }

    [Fact]
    public void ImageNotNamedAsFirstPartIsOneFile()
    {
        string path = Image("disk.dd", 0, 10);
        Image("disk.002", 10, 6);

        using (DDDataSource source = new DDDataSource(path))
        {
            Assert.True(source.Open());
            // disk.002 is not joined to an image that is not named as a first part, so only its 10
            // bytes count.
            Assert.Equal(10, source.Length);
        }
    }

    [Fact]
    public void ErrorsAreThrownAsTheCommentsList()
    {
        // A missing file makes Open return false instead of throwing.
        Assert.False(new DDDataSource(Path.Combine(folder, "missing.dd")).Open());

        using (DDDataSource source = new DDDataSource(Image("memory.mem", 0, 4)))
        {
            Assert.Throws<InvalidOperationException>(() => source.Read(new byte[4], 4));
            Assert.Throws<InvalidOperationException>(() => source.Seek(0));
            Assert.False(source.IsInitialized);

            // Once the source is open, the argument checks run instead of the state check.
            source.Open();
            Assert.Throws<ArgumentNullException>(() => source.Read(null, 4));
            Assert.Throws<ArgumentOutOfRangeException>(() => source.Read(new byte[4], -1));
            Assert.Throws<ArgumentOutOfRangeException>(() => source.Seek(-1));
        }
    }
}
