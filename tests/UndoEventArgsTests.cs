/*
 * Checks that a string passed to UndoEventArgs, null included, reaches each of two subscribed
 * handlers through Data.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.UndoRedoManager.Interface;
using Xunit;

namespace LANNOLOR.UndoRedoManager.Tests
{
    public class UndoEventArgsTests
    {
        [Theory]
        [InlineData("Move shape")]
        [InlineData(null)]
        public void RecordNameReachesEveryHandlerUnchanged(string name)
        {
            var seen = new List<string>();
            // Adding handlers to a null delegate builds a multicast one, so a single call runs
            // both lambdas.
            EventHandler<UndoEventArgs<string>> recordCreated = null;
            recordCreated += (sender, e) => seen.Add(e.Data);
            recordCreated += (sender, e) => seen.Add(e.Data);

            recordCreated(this, new UndoEventArgs<string>(name));

            // Each handler adds one entry, giving two copies of the name.
            Assert.Equal(new[] { name, name }, seen);
        }
    }
}
