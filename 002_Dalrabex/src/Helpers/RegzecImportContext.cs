/*
 * Carries the state of one import run: the employee builders in creation order, an index from
 * employee id to builder, collected error messages, and the pension periods of the employee
 * currently being read. StartNewEmployee must run before RegisterEmployeeByEmpId can link an id.
 * At the end, FinalizeInto turns each builder into an employeeType.
 */
using System.Collections.Generic;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Helpers;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class RegzecImportContext
    {
        /// <summary>
        /// Shared across employees but cleared by StartNewEmployee, so GetPensionPeriods returns
        /// only the periods added since the latest employee started.
        /// </summary>
        private PensionPeriodCollector _pensionCollector =
    new PensionPeriodCollector();

        public List<unemplcompTypePensionperiod> GetPensionPeriods()
        {
            return _pensionCollector.Build();
        }

        private readonly List<EmployeeTypeBuilder> _employees =
            new List<EmployeeTypeBuilder>();

        /// <summary>
        /// Uses the default case-sensitive comparer, so "E1" and "e1" are different keys.
        /// </summary>
        private readonly Dictionary<string, EmployeeTypeBuilder> _byEmpId =
            new Dictionary<string, EmployeeTypeBuilder>();

        private readonly List<string> _errors = new List<string>();
        public IReadOnlyList<string> Errors => _errors;
        public string SqnrValue { get; private set; }

        public IEnumerable<EmployeeTypeBuilder> Employees => _employees;
        public EmployeeTypeBuilder CurrentEmployeeBuilder { get; private set; }

        // ===== jednotné logování chyb =====
        public void AddError(string message)
        {
            _errors.Add(message);
        }

        public EmployeeTypeBuilder StartNewEmployee()
        {
            _pensionCollector.Clear();

            var emp = new EmployeeTypeBuilder();
            _employees.Add(emp);
            CurrentEmployeeBuilder = emp;
            Logger.Info($"REGZEC: new employee started (index={_employees.Count - 1})");
            return emp;
        }

        /// <summary>
        /// Returns the last builder in the list, which is the one StartNewEmployee also stored in
        /// CurrentEmployeeBuilder; null before the first employee.
        /// </summary>
        public EmployeeTypeBuilder CurrentEmployee
        {
            get
            {
                if (_employees.Count == 0)
                    return null;

                return _employees[_employees.Count - 1];
            }
        }

        public void FinalizeInto(regzecType regzec)
        {
            // Existing entries in regzec.employees are kept and new ones are appended, so calling
            // this twice adds each built employee again.
            if (regzec.employees == null)
                regzec.employees = new List<employeeType>();

            foreach (var empBuilder in _employees)
            {
                // Builders whose TryBuild returns null are left out.
                var emp = empBuilder.TryBuild();
                if (emp != null)
                    regzec.employees.Add(emp);
            }
            Logger.Info($"REGZEC: employees finalized = {regzec.employees.Count}");
        }

        public void RegisterEmployeeByEmpId(string empId)
        {
            if (string.IsNullOrWhiteSpace(empId))
            {
                Logger.Warn(
                 $"RegisterEmployeeByEmpId: empId prázdné");
                return;
            }

            if (CurrentEmployeeBuilder == null)
            {
                Logger.Warn(
                 $"RegisterEmployeeByEmpId: CurrentEmployeeBuilder je NULL pro empId={empId}");
                return;
            }
            Logger.Info(
                 "Registruji empId=" + empId);
            // A repeated id overwrites the earlier mapping, so lookups give the most recently
            // registered builder.
            _byEmpId[empId] = CurrentEmployeeBuilder;
        }
        public EmployeeTypeBuilder FindEmployeeByEmpId(string empId)
        {
            if (string.IsNullOrWhiteSpace(empId))
                return null;

            _byEmpId.TryGetValue(empId, out var emp);
            return emp;
        }
        // =========================
        // Pension periods
        // =========================
        public void AddPensionFro(string value)
        {
            _pensionCollector.AddFro(value);
        }

        public void AddPensionTo(string value)
        {
            _pensionCollector.AddTo(value);
        }
    }
}
