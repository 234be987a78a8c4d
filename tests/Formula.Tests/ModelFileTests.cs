/*
 * Exercises FormulaModelManager's library: saving password-protected models into category folders,
 * password checks, renaming, executable export, edits, copies, and #CALL of a library model on
 * another contract's bars. Each test runs with its own temporary current directory, which the
 * constructor creates and Dispose restores and deletes, so relative paths resolve inside it. The
 * manager is a single shared instance, and each test works in its own category.
 */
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
            // The old directory is restored first, because Windows will not delete the process's
            // current directory.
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
            // The saved file does not hold the code text, so the model is stored in encrypted
            // form.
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
            // SaveContent writes the generated text to a new file in the same category, which Get
            // then loads as the model EXE.
            FormulaModelManager.SaveContent(exported, manager.GenerateExecutableContent(manager.Get("趋势/AVG2")));
            var executable = manager.Get("趋势/EXE");
            // Code is null because the export holds tokens only.
            Assert.Null(executable.Code);
            var storage = Bars.Storage(1, 3, 5);
            new FormulaRunnableBase(manager.Compiler(executable), storage).Start();
            // MA(C,2) over 1,3,5 gives blank, then (1+3)/2=2 and (3+5)/2=4.
            Assert.Equal(new double?[] { null, 2, 4 }, Bars.Line(storage, "MA2"));

            // The studio's save writes the edited code back into the model's category folder.
            var edited = manager.Get("趋势/AVG2");
            edited.Code = "MA3:MA(C,3);";
            // The update is given the same password the model was saved with.
            manager.UpdateModel(edited, "pwd");
            Assert.Equal("MA3:MA(C,3);", manager.Get("趋势/AVG2").Code);

            // A copy saved under a new name is listed beside its source.
            Assert.True(manager.SaveAs("趋势", "AVG2", "趋势", "AVG3"));
            Assert.Contains("AVG3", manager.GetAllCategories().Single().Items.Select(m => m.Name));
        }

        [Fact]
        public void Call_runs_a_library_model_on_another_contracts_bars_aligned_by_time()
        {
            var manager = FormulaModelManager.Instance;
            manager.CreateCategory("跨合约");
            manager.AddModel("跨合约", new FormulaModel { Name = "AA", Id = Guid.NewGuid(), Code = "CC:C*10;", ParamModelSet = new ParamModelSet() });
            // The other contract has no bar at the first and third times of this one, and one bar more.
            var other = new DataStorage();
            other.Load(new[] { Bars.Bar(1, 5, 5), Bars.Bar(3, 7, 5), Bars.Bar(4, 8, 7) });
            // Only contract "7186" resolves, to the other storage; every other lookup gets null.
            FormulaRunContext.ContractBarDataStorage = (contract, bars) => contract == "7186" ? other : null;
            try
            {
                var storage = Bars.Storage(1, 2, 3, 4);
                // Bars are matched by time: this contract's bars 1 and 3 find closes 5 and 7,
                // giving 50 and 70; its bars 0 and 2 get blanks, and the other's extra bar is
                // ignored. REF shifts that aligned line by one bar.
                Bars.Run("#CALL[7186,AA] AS VAR\nC1:VAR.CC;\nS:REF(VAR.CC,1);", storage);
                Assert.Equal(new double?[] { null, 50, null, 70 }, Bars.Line(storage, "C1"));
                Assert.Equal(new double?[] { null, null, 50, null }, Bars.Line(storage, "S"));
            }
            finally
            {
                // Cleared in finally so later formulas never reach the other storage.
                FormulaRunContext.ContractBarDataStorage = null;
            }

            var result = manager.GrammarCheck(new FormulaModel { Name = "E", Code = "#CALL[7186,AA] AS VAR\nX:VAR.CC+VAR.DD;" });
            var message = result.CodeMessages.Single();
            Assert.Equal((2, 14), (message.Location.Line, message.Location.Column));
        }
    }
}
