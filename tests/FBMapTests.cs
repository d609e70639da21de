using System.IO;
using System.Runtime.Serialization;
using FileBackedMap;
using Xunit;

namespace Backend.Tests
{
    // Mono makes the machine's data-protection key on first use without a lock; tests that
    // use it run one at a time so the key isn't made twice at once.
    [Collection("ProtectedData")]
    public class FBMapTests
    {
        [Fact]
        public void EntriesPersistAndRemovingTheLastDeletesTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var map = new FBMap<string, int>(file);
            map.Add("a", 1);
            map.Add("b", 2);

            var reopened = new FBMap<string, int>(file);
            Assert.Equal(2, reopened.Count);
            Assert.Equal(2, reopened["b"]);

            reopened.Remove("a");
            reopened.Remove("b");
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void AFileHoldingOtherTypesIsRefusedBeforeTheyAreBuilt()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            new FBMap<string, string>(file).Add("a", "text");
            Assert.Throws<SerializationException>(() => new FBMap<string, int>(file));
        }
    }
}
