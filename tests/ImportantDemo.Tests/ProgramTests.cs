/*
 * Exercises the demo with xUnit: runs the entry point with the console redirected and checks its
 * JSON line, checks AddProperty's dictionary built from an entity plus one extra name, and checks
 * the time format ToJson writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ImportantDemo.Data;
using Xunit;

namespace ImportantDemo.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsStudentWithHobby()
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            // Empty input lets any console read finish at once instead of waiting.
            Console.SetIn(new StringReader(""));
            try
            {
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps the console intact for other tests even if the entry
                // point throws.
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            Assert.Equal("{\"StuNo\":\"001\",\"Name\":\"张三\",\"Age\":18,\"Hobby\":\"羽毛球\"}", output.ToString().Trim());
        }

        [Fact]
        public void AddPropertyAddsNewNameAndOverwritesExistingOne()
        {
            var stu = new StudentEntity { StuNo = "002", Name = "李四", Age = 19 };
            Dictionary<string, object> dic;

            Program.AddProperty("Hobby", "篮球", stu, out dic);
            Assert.Equal(new[] { "StuNo", "Name", "Age", "Hobby" }, dic.Keys);
            Assert.Equal("篮球", dic["Hobby"]);

            // Each call rebuilds the dictionary from the entity, so the earlier Hobby key is gone:
            // three keys, with Age replaced by 20.
            Program.AddProperty("Age", 20, stu, out dic);
            Assert.Equal(3, dic.Count);
            Assert.Equal(20, dic["Age"]);
        }

        [Fact]
        public void ToJsonWritesTimesWithoutZoneOrFraction()
        {
            // Both the milliseconds and the UTC kind must be left out of the written string.
            var time = new DateTime(2026, 12, 13, 8, 5, 9, 123, DateTimeKind.Utc);
            Assert.Equal("{\"Time\":\"2026-12-13 08:05:09\"}", new { Time = time }.ToJson());
        }
    }
}
