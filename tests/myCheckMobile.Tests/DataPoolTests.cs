using System.Collections.Generic;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Cache;
using Xunit;

namespace myCheckMobile.Tests
{
    // The catalogue cache hands each caller the newest session data and drops the old data once idle.
    public class DataPoolTests
    {
        [Fact]
        public async Task NewestDataIsServedAndIdleDataIsDropped()
        {
            var removed = new List<string>();
            var pool = new DataPool<string> { OnDataRemoved = removed.Add };
            Assert.Null(await pool.AquireAsync(d => Task.FromResult(d)));

            pool.Put("first");
            Assert.Equal("first", await pool.AquireAsync(d => Task.FromResult(d)));

            pool.Put("second");
            Assert.Equal(new[] { "first" }, removed);
            Assert.Equal("second", await pool.AquireAsync(d => Task.FromResult(d)));
        }
    }
}
