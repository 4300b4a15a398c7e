using System;
using System.Collections.Generic;
using VBARuntime.Runtime;
using VBARuntime.Util;

namespace VBARuntime.Model
{
    /// <summary>
    /// A running VBA project: its module instances (default instances), the method table of its
    /// modules, its Err object, loaded forms and the compile errors of its procedures.
    /// </summary>
    public class RuntimeProject
    {
        public const string CREATOR_METHOD_NAME = "VB$CreateInstance";
        public const string CLASS_INITIALIZER_NAME = "Class_Initialize";
        public const string CLASS_INITIALIZER_INNER_NAME = "VB$Class_Initialize";
        public const string CLASS_TERMINATOR_NAME = "Class_Terminate";
        public const string CLASS_TERMINATOR_INNER_NAME = "VB$Class_Terminate";

        private readonly string name;
        private readonly RuntimeVBAEnvironment environment;
        private readonly ErrObject errObject = new ErrObject();
        private readonly Dictionary<string, RuntimeModuleBase> modules = new Dictionary<string, RuntimeModuleBase>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, RuntimeMethodInfo> methods = new Dictionary<string, RuntimeMethodInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly List<KeyValuePair<string, Exception>> compileErrors = new List<KeyValuePair<string, Exception>>();
        private readonly Dictionary<string, string> formIds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<RuntimeModuleBase> loadedForms = new List<RuntimeModuleBase>();
        private int executingDepth;
        private RuntimeProject previousActiveProject;

        public RuntimeProject(string name, RuntimeVBAEnvironment environment)
        {
            this.name = name;
            this.environment = environment;
            environment.AddProject(this);
        }

        public string GetName()
        {
            return name;
        }

        /// <summary>The project's name in VBA (Err.Source); GetName() is its unique key.</summary>
        public string VBAProjectName { get; set; }

        public RuntimeVBAEnvironment GetEnvironment()
        {
            return environment;
        }

        public ErrObject GetErrObject()
        {
            return errObject;
        }

        /// <summary>True while a procedure of this project runs.</summary>
        public bool ExecutingProcedure
        {
            get { return executingDepth > 0; }
        }

        internal bool EnterExecuting()
        {
            if (executingDepth++ > 0)
                return false;
            RuntimeModuleBase.Ending = false;
            previousActiveProject = environment.ActiveProject;
            environment.ActiveProject = this;
            RuntimeVBAEnvironment.EnterExecuting();
            return true;
        }

        internal void LeaveExecuting()
        {
            executingDepth = 0;
            environment.ActiveProject = previousActiveProject ?? this;
            RuntimeVBAEnvironment.LeaveExecuting();
        }

        #region modules and methods
        internal void SetModule(string moduleName, RuntimeModuleBase module)
        {
            modules[moduleName] = module;
        }

        /// <summary>The instance of a standard or document module, or the default instance of a class.</summary>
        public RuntimeModuleBase GetModule(string moduleName)
        {
            RuntimeModuleBase m;
            modules.TryGetValue(moduleName, out m);
            // A class's default instance (VB_PredeclaredId) is made on first use, with its Class_Initialize.
            if (m != null && !m.IsClassInstance && m.BaseComObject == null && GetModuleMethod(moduleName, CREATOR_METHOD_NAME) != null)
            {
                m = CreateInstance(moduleName, null, null);
                m.AddRef();
                modules[moduleName] = m;
            }
            return m;
        }

        public void DeleteModule(string moduleName)
        {
            modules.Remove(moduleName);
        }

        internal IEnumerable<RuntimeModuleBase> GetModules()
        {
            return modules.Values;
        }

        public RuntimeMethodInfo GetModuleMethod(string moduleName, string methodName)
        {
            RuntimeMethodInfo m;
            methods.TryGetValue(moduleName + "." + methodName, out m);
            return m;
        }

        public void SetModuleMethod(string moduleName, string methodName, RuntimeMethodInfo method)
        {
            methods[moduleName + "." + methodName] = method;
        }

        /// <summary>A new instance of a class module, initialised (Class_Initialize has run).</summary>
        internal RuntimeModuleBase CreateInstance(string className, string formId, VBAObjectManager objectManager)
        {
            RuntimeMethodInfo creator = GetModuleMethod(className, CREATOR_METHOD_NAME);
            if (creator == null)
                VBARuntimeException.ThrowException(429);
            var m = (RuntimeModuleBase)RuntimeModuleBase.Invoke(creator.Method, new object[0]);
            m.InitialiseForClassModule(className, this, formId, objectManager);
            return m;
        }

        /// <summary>Dim x As New C: creates the instance on first use of x.</summary>
        public static Variant GetAutoInstanceVariable(Variant variable, string className, string formId, VBAObjectManager objectManager, RuntimeProject project)
        {
            if (RuntimeModuleBase.IsNothing(variable))
                variable.SetValueWithRefCounter(Variant.CreateObject(project.CreateInstance(className, formId, objectManager)));
            return variable;
        }
        #endregion

        #region compile errors
        public void SetModuleCompileError(string moduleName, string procName, Exception error)
        {
            compileErrors.Add(new KeyValuePair<string, Exception>(moduleName + "." + procName, error));
            if (RuntimeVBAEnvironment.IsCompileTestMode)
                MacroErrInfoUtil.TryLog(() => MacroErrInfoUtil.ErrLog(2, moduleName + "." + procName + ": " + error.Message));
        }

        internal Exception GetModuleCompileError(string moduleName, string procName)
        {
            string key = moduleName + "." + procName;
            var e = compileErrors.Find(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
            return e.Value;
        }

        public Exception GetFirstModuleCompileError()
        {
            return compileErrors.Count == 0 ? null : compileErrors[0].Value;
        }
        #endregion

        #region forms
        public string GetFormID(string formName)
        {
            string id;
            formIds.TryGetValue(formName, out id);
            return id;
        }

        /// <summary>A new instance of a form (UserForm1 As New UserForm1, or the host's CreateUserForm).</summary>
        public RuntimeModuleBase CreateNewFormModule(string formName, string formId, VBAObjectManager objectManager)
        {
            return CreateInstance(formName, formId, objectManager);
        }

        /// <summary>
        /// The default instance of a form, made on first use and again after Unload; the instance
        /// the compiler made for the module (no form ID, no window) gives way to it.
        /// </summary>
        public RuntimeModuleBase GetFormModule(string formName, VBAObjectManager objectManager)
        {
            RuntimeModuleBase m;
            modules.TryGetValue(formName, out m);
            if (m == null || m.GetFormID() == null)
            {
                m = CreateNewFormModule(formName, GetFormID(formName) ?? name + "/" + formName, objectManager);
                m.AddRef();
                modules[formName] = m;
            }
            return m;
        }

        /// <summary>Set UserForm1 = x (Nothing unloads the default instance).</summary>
        public void SetFormModule(string formName, VBAObjectManager objectManager, Variant value)
        {
            var m = Variant.GetByVal(value).ObjectValue() as RuntimeModuleBase;
            RuntimeModuleBase old;
            modules.TryGetValue(formName, out old);
            if (m != null)
            {
                m.AddRef();
                modules[formName] = m;
            }
            else
                modules.Remove(formName);
            if (old != null)
                old.Release();
        }

        internal void LoadForm(RuntimeModuleBase form)
        {
            if (form.GetFormID() != null)
                formIds[form.GetModuleName()] = form.GetFormID();
            // A loaded form is held by UserForms until Unload.
            if (!loadedForms.Contains(form))
            {
                loadedForms.Add(form);
                form.AddRef();
            }
        }

        /// <summary>Unload: the form's window closes, it leaves UserForms, and a default instance is let go.</summary>
        internal void UnloadForm(RuntimeModuleBase form)
        {
            if (!loadedForms.Remove(form))
                return;
            // The window goes at once (a modal Show in progress returns).
            IDisposable window = form.BaseComObject == null ? null : form.BaseComObject.GetComObject() as IDisposable;
            if (window != null)
                window.Dispose();
            RuntimeModuleBase m;
            if (modules.TryGetValue(form.GetModuleName(), out m) && m == form)
            {
                modules.Remove(form.GetModuleName());
                form.Release();
            }
            form.Release();
        }

        internal IList<RuntimeModuleBase> GetLoadedForms()
        {
            return loadedForms.AsReadOnly();
        }
        #endregion
    }
}
