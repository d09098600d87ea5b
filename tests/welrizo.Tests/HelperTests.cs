/*
 * Checks Helper's string encryption pair for projects and logs, the version compare, and Log
 * writing into a given folder.
 */
using System;
using System.IO;
using Xunit;

namespace welrizo.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Project_and_log_encryption_round_trip()
        {
            // The en dash and "ü" make the round trip cover characters beyond ASCII.
            string json = "{\"Name\":\"Hall 3 – Tür\",\"Devices\":[]}";
            string project = Helper.EncryptString(json);
            string log = Helper.LEncrypt(json);

            Assert.DoesNotContain("Hall", project);
            // The project and log methods give different ciphertexts for the same text, and each
            // decrypts only its own.
            Assert.NotEqual(project, log);
            Assert.Equal(json, Helper.DecryptString(project));
            Assert.Equal(json, Helper.LDecrypt(log));
        }

        [Fact]
        public void Versions_compare_by_number()
        {
            // The parts are compared as numbers: 10 > 5, so "5.10.0" is higher, although a text
            // compare would rank it lower. "5.5" with a missing part is lower than "5.5.1", and an
            // empty version is never higher.
            Assert.True(Helper.checkCurrentVersionIsHigherOrEqual("5.10.0", "5.5.1"));
            Assert.True(Helper.checkCurrentVersionIsHigherOrEqual("5.5.1", "5.5.1"));
            Assert.False(Helper.checkCurrentVersionIsHigherOrEqual("5.5", "5.5.1"));
            Assert.False(Helper.checkCurrentVersionIsHigherOrEqual("", "1.0"));
        }

        [Fact]
        public void Log_appends_to_a_file_in_the_given_folder()
        {
            string dir = DatamodulTests.NewFolder();
            Helper.Log(dir, "A", "one");
            Helper.Log(dir, "B", "two");
            // Both calls append to the same single file in the folder, and each line ends with
            // "<source>: <message>".
            string[] lines = File.ReadAllLines(Directory.GetFiles(dir)[0]);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("B: two", lines[1]);
            Directory.Delete(dir, true);
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", Helper.GetMd5Hash("", false));
        }
    }
}
