namespace BlueQuiz.Models.Tests
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Gives each test a new SQLite file, made from the schema that the library ships, behind the
    /// connection string of the library's App.config (its data source is |DataDirectory|).
    /// </summary>
    public abstract class DatabaseTest
    {
        /// <summary>
        /// The test adapter loads System.Web into the test AppDomain, so Entity Framework takes it
        /// for ASP.NET and asks System.Web's HostingEnvironment, which under Mono switches
        /// ConfigurationManager to the web configuration and loses the test assembly's config
        /// file. Let that switch happen here and put the application configuration back.
        /// </summary>
        static DatabaseTest()
        {
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object applicationConfig = configSystem.GetValue(null);
            RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.Hosting.HostingEnvironment, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
            configSystem.SetValue(null, applicationConfig);
        }

        protected DatabaseTest()
        {
            string directory = Path.Combine(Path.GetTempPath(), "bluequiz-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            using (BluequizEntities context = new BluequizEntities())
            {
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BluequizModel.edmx.sql")));
            }
        }

        /// <summary>
        /// Stores a question with a wrong answer (order 2) and a right one (order 1) through the
        /// stored-procedure calls, and returns the question's id.
        /// </summary>
        protected static Guid CreateQuestion(BluequizEntities context, string content)
        {
            Guid questionId = Guid.NewGuid();
            context.bq_Question_Create(questionId, content, 1);
            context.bq_Answer_Create(Guid.NewGuid(), questionId, "wrong", 2, false);
            context.bq_Answer_Create(Guid.NewGuid(), questionId, "right", 1, true);
            return questionId;
        }
    }
}
