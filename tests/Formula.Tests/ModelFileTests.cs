using System;
using System.IO;
using System.Linq;
using FENDEVEX.Formula;
using FENDEVEX.Formula.Models;
using FENDEVEX.Formula.Runtime;
using Xunit;

namespace Formula.Tests
{
    public class ModelFileTests : IDisposable
    {
        private readonly string _previous = Environment.CurrentDirectory;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "FormulaTests" + Guid.NewGuid().ToString("N"));

        public ModelFileTests()
        {
            Directory.CreateDirectory(_folder);
            Environment.CurrentDirectory = _folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previous;
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void Library_keeps_encrypted_password_models_and_runs_the_executable_export()
        {
            var manager = FormulaModelManager.Instance;
            const string code = "MA2:MA(C,2);";
            manager.CreateCategory("趋势");
            manager.AddModel("趋势", new FormulaModel { Name = "AVG", Id = Guid.NewGuid(), Code = code, ParamModelSet = new ParamModelSet() }, "pwd");

            var path = Path.Combine(FormulaModelManager.FormulaModelDirectory(), "趋势", "AVG.fml");
            Assert.DoesNotContain("MA(C", File.ReadAllText(path));
            Assert.True(manager.PasswordRequired("趋势/AVG"));
            Assert.False(manager.CheckPassword("趋势/AVG", "other"));
            Assert.True(manager.CheckPassword("趋势/AVG", "pwd"));

            // Renaming finds the file by its extension and keeps the password and the order entry.
            Assert.True(manager.ChangeModelName("趋势/AVG", "AVG2"));
            Assert.True(manager.CheckPassword("趋势/AVG2", "pwd"));
            Assert.Equal(code, manager.Get("趋势/AVG2").Code);
            Assert.Equal("AVG2", manager.GetAllCategories().Single().Items.Single().Name);

            // The executable copy holds tokens only, and still compiles and runs.
            var exported = Path.Combine(FormulaModelManager.FormulaModelDirectory(), "趋势", "EXE.fml");
            FormulaModelManager.SaveContent(exported, manager.GenerateExecutableContent(manager.Get("趋势/AVG2")));
            var executable = manager.Get("趋势/EXE");
            Assert.Null(executable.Code);
            var storage = Bars.Storage(1, 3, 5);
            new FormulaRunnableBase(manager.Compiler(executable), storage).Start();
            Assert.Equal(new double?[] { null, 2, 4 }, Bars.Line(storage, "MA2"));
        }
    }
}
