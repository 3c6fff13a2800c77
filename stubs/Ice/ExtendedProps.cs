// Stand-in for the host's row rules: conditions on a view's current row that make columns read-only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Epicor.Utilities;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition
    {
        EQ,
        NEQ,
        NotEqual
    }

    public enum SettingStyle
    {
        ReadOnly
    }

    public class RowRuleDelegateArgs
    {
    }

    public delegate bool RowRuleDelegate(RowRuleDelegateArgs args);

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object constant, value;
        private readonly RowRuleDelegate method;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        // Compares the owner's current row's column with value.
        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        // Compares two constants.
        public RowRule(bool constant, RuleCondition condition, bool value)
        {
            this.constant = constant;
            this.condition = condition;
            this.value = value;
        }

        // Asks the method.
        public RowRule(string column, RowRuleDelegate method, object value)
        {
            this.method = method;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        public void AddActionRange(RuleAction[] range)
        {
            actions.AddRange(range);
        }

        internal IEnumerable<RuleAction> Actions
        {
            get { return actions; }
        }

        internal bool Targets(string view, string col)
        {
            return actions.Any(a => a.Targets(view, col));
        }

        // The verdict on the owner's current row; with no current row the rule is false.
        internal bool IsTrue(EpiDataView owner)
        {
            if (!owner.HasRow)
                return false;
            if (method != null)
                return method(new RowRuleDelegateArgs());
            object actual = constant;
            if (column != null)
            {
                DataRow row = owner.CurrentRow;
                actual = row.Table.Columns.Contains(column) ? row[column] : DBNull.Value;
            }
            bool equal = Same(actual, value);
            return condition == RuleCondition.EQ ? equal : !equal;
        }

        // The cell is converted to the type of the rule's value; DBNull never equals.
        private static bool Same(object actual, object expected)
        {
            if (actual == null || actual is DBNull)
                return false;
            try
            {
                return Equals(Convert.ChangeType(actual, expected.GetType(), CultureInfo.InvariantCulture), expected);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return false;
            }
        }
    }

    // Columns of one view that are read-only while the rule holding this action is true.
    public class RuleAction
    {
        private RuleAction(string view, string[] columns)
        {
            View = view;
            Columns = columns;
        }

        internal string View { get; }
        internal string[] Columns { get; }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            int dot = binding.IndexOf('.');
            return new RuleAction(binding.Substring(0, dot), new[] { binding.Substring(dot + 1) });
        }

        public static RuleAction DisableColumns(EpiTransaction trans, string view, string[] columns)
        {
            return new RuleAction(view, columns);
        }

        internal bool Targets(string view, string column)
        {
            return View.KeyEquals(view) && Columns.Any(c => c.KeyEquals(column));
        }
    }
}
