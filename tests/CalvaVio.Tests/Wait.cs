using System;
using System.Threading;
using Xunit;

namespace CalvaVio.Tests
{
    static class Wait
    {
        /// <summary>Asserts the condition, giving the app up to 10 s to make it true.</summary>
        public static void Until(Func<bool> condition)
        {
            var until = DateTime.UtcNow.AddSeconds(10);
            while (!condition() && DateTime.UtcNow < until)
                Thread.Sleep(10);
            Assert.True(condition());
        }
    }
}
