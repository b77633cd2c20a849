using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Reflection;

namespace TransactionsController.Classes {
    public static class RunTimeExecuter {
        public static Assembly ExecuteCode(string QCode) {
            CodeDomProvider codeProvider = new CSharpCodeProvider();
            CompilerParameters parameters = new CompilerParameters();
            parameters.ReferencedAssemblies.Add(CodeStrings.搀餇餚饋饒饇飜飋飈飆飱飧飷飝);
            parameters.GenerateExecutable = false;
            CompilerResults results = codeProvider.CompileAssemblyFromSource(parameters, new string[] { QCode });
            return results.CompiledAssembly;
        }
    }
}
