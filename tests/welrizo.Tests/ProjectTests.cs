using System;
using System.IO;
using DevExpress.XtraReports.UI;
using welrizo.Model.Object;
using Xunit;
using static welrizo.Tests.StartTests;

namespace welrizo.Tests
{
    /// <summary>Project jobs through fMain's own methods: save, close, open again; the shipped report layout.</summary>
    public class ProjectTests : SessionFolders
    {
        public ProjectTests()
        {
            File.WriteAllText(Session.DataPath + Properties.Resources.settingFile, "{\"tutorial\":false,\"name\":\"Ann\"}");
        }

        [Fact]
        public void Saved_project_reopens_with_its_name_and_devices()
        {
            string path = Session.UserPath + "yard.wlz";
            OnUiThread(() =>
            {
                using (fMain main = new fMain())
                {
                    main.Show();
                    main.xProject.Name = "Yard";
                    main.xProject.Standalone = false;
                    main.xProject.Devices.Add(new Device { Number = 1, Name = "Master A", TypeId = 3 });
                    main.xProject.Devices.Add(new Device { Number = 2, Name = "Client B", TypeId = 5 });
                    main.GetType().GetField("projectPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, path);
                    Call(main, "SaveProject");
                    Assert.DoesNotContain("Yard", File.ReadAllText(path));

                    Call(main, "CloseProject");
                    Assert.Equal("", main.xProject.Name);
                    Assert.Empty(main.xProject.Devices);

                    main.openProject(path);
                    Assert.Equal("Yard", main.xProject.Name);
                    Assert.False(main.xProject.Standalone);
                    Assert.Equal(2, main.xProject.Devices.Count);
                    Assert.Equal("Client B", main.xProject.Devices[1].Name);
                    Assert.Equal(60, main.xProject.Bitdauer_serial);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Report_layout_ships_with_the_parameters_the_export_sets()
        {
            XtraReport rep = new XtraReport();
            rep.LoadLayout(Session.AppPath + "r_Project.repx");
            rep.Parameters["pProjectName"].Value = "Yard";
            rep.Parameters["pProjectOrganization"].Value = "Gates Ltd";
            foreach (string name in new[] { "pInfo", "pProjectPerson", "pProjectDescription" })
                Assert.NotNull(rep.Parameters[name]);
            string pdf = Session.UserPath + "yard.pdf";
            rep.ExportToPdf(pdf);
            string text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF", text);
            Assert.Contains("(Gates Ltd)", text);
        }
    }
}
