/*
 * Evaluates report cell formulas into FormulaElement results. EvaluateCell strips the leading
 * equals sign. EvaluateExpression has the Parser turn the text into a flat element list and
 * collapses bracketed groups innermost first. CalculateList then resolves variables and function
 * calls before applying operators from the highest priority to the lowest. Variables read cells or
 * row-position values of ContextReport, and aggregate functions re-enter evaluation through
 * ContextReport.GetCalcMgr() for each row in their range, so ContextReport must be set before any
 * call that reaches them. A fixed-row flag, which can be set from outside or inside an aggregate
 * call, selects the scrolled row range instead of the whole detail area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarelin;
using Drarelin.Library.Formula;
using Drarelin.Library;
namespace ReportFormulas
{
    /// <summary>
    /// 报表表达式计算器。
    /// </summary>
    internal class FormulaEvaluator
	{
		/// <summary>
		/// One parser is kept for the evaluator's lifetime and reused by every EvaluateExpression
		/// call; its Start result is the flat element list that the bracket loop edits in place.
		/// </summary>
		Parser _FormulaParser = new Parser();
		/// <summary>
		/// Backing field for ContextReport; variable and function evaluation read rows, cells and
		/// print settings from it without a null check, so it has to be assigned before evaluating
		/// anything beyond literals and operators.
		/// </summary>
		ReportBase _ContextReport = null;
		/// <summary>
		/// 获取或设置相关联的 ReportBase 组件。
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("获取或设置相关联的 ReportBase 组件。")]
		public ReportBase ContextReport
		{
			get
			{
				return _ContextReport;
			}
			set
			{
				_ContextReport = value;
			}
		}
		/// <summary>
		/// Fixed-row flag: when true, aggregate functions take only the detail rows from
		/// scrollOffsetX to scrollOffsetY instead of every detail row after the title and header
		/// rows. It can be set from outside through SetFixedRowMode, and CalculateCallFun also sets
		/// and clears it.
		/// </summary>
		private bool _LoopAggregateData = false;
		internal bool GetFixedRowMode()
		{
			return _LoopAggregateData;
		}
		internal void SetFixedRowMode(bool value)
		{
			_LoopAggregateData = value;
		}
		/// <summary>
		/// 计算单元格表达式。
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="currRowIndex"></param>
		/// <param name="currColIndex"></param>
		/// <returns></returns>
		public FormulaElement EvaluateCell(Cell cell, int currRowIndex, int currColIndex)
		{
			// A missing cell or an empty formula yields FormulaElement.Empty rather than an error.
			if (cell == null)
			{
				return FormulaElement.Empty;
			}
			if (string.IsNullOrEmpty(cell.FormulaExpression))
			{
				return FormulaElement.Empty;
			}
			// Surrounding whitespace is trimmed before the '=' check, so " =1+2 " is accepted; any
			// other first character throws.
			string formulaExpression = cell.FormulaExpression.Trim();
			if (formulaExpression[0] != '=')
			{
				throw new Exception("单元公式格式不正确，第1个字符应该为=号。");
			}
			// Only the leading '=' is removed; a formula that is just "=" becomes empty and
			// returns Empty without reaching the parser.
			formulaExpression = formulaExpression.Substring(1);
			if (string.IsNullOrEmpty(formulaExpression))
			{
				return FormulaElement.Empty;
			}
			return EvaluateExpression(formulaExpression, currRowIndex, currColIndex);
		}
		/// <summary>
		/// 表达式计算。
		/// </summary>
		/// <param name="expr"></param>
		/// <param name="currRowIndex"></param>
		/// <param name="currColIndex"></param>
		/// <returns></returns>
		public FormulaElement EvaluateExpression(string expr, int currRowIndex, int currColIndex)
		{
			// Start turns the text into a flat list of operands, operators, variables, function
			// calls and bracket markers; an empty list means there is nothing to evaluate.
			List<FormulaElement> elementList = _FormulaParser.Start(expr);
			if (elementList.Count == 0)
			{
				return FormulaElement.Empty;
			}
			FormulaElement element;
			List<FormulaElement> subElementList = new List<FormulaElement>();
			bool findLeftBracket = false;
			int leftBracketIndex = -1;
			int rightBracketIndex = -1;
			// Each pass reduces one innermost bracket pair to a single element, so the loop ends
			// once no closing bracket remains and the list is flat.
			while (true)
			{
				findLeftBracket = false;
				leftBracketIndex = -1;
				rightBracketIndex = -1;
				// The first closing bracket from the left is found and its index is stored in
				// leftBracketIndex; the backward scan then records the nearest opening bracket
				// before it in rightBracketIndex. Because no closing bracket lies between them,
				// that pair encloses no other brackets. This relies on a matching opening bracket
				// preceding every closing one.
				for (int i = 0; i < elementList.Count; i++)
				{
					element = elementList[i];
					if (element.Operator == Operator.RightBracket)
					{
						findLeftBracket = true;
						leftBracketIndex = i;
						for (int j = leftBracketIndex - 1; j >= 0; j--)
						{
							if (elementList[j].Operator == Operator.LeftBracket)
							{
								rightBracketIndex = j;
								break;
							}
						}
						break;
					}
				}
				if (!findLeftBracket)
				{
					break;
				}
				// The same list object is reused for every pass; clearing it matters because
				// CalculateList works on it in place.
				subElementList.Clear();
				for (int i = rightBracketIndex + 1; i <= leftBracketIndex - 1; i++)
				{
					subElementList.Add(elementList[i]);
				}
				// The bracket contents are evaluated on their own. The result then replaces the
				// opening bracket, and the removals delete everything after it up to and including
				// the closing bracket. For [(, 2, +, 3, ), *, 4] the pair sits at 0 and 4, the
				// contents give 5, slot 0 becomes 5, and four removals at index 1 leave [5, *, 4].
				element = CalculateList(subElementList, currRowIndex, currColIndex);
				elementList[rightBracketIndex] = element;
				for (int i = 1; i <= leftBracketIndex - rightBracketIndex; i++)
				{
					elementList.RemoveAt(rightBracketIndex + 1);
				}
			}
			// Once all brackets are gone, the remaining flat list is evaluated the same way as the
			// contents of any bracket.
			element = CalculateList(elementList, currRowIndex, currColIndex);
			return element;
		}
		/// <summary>
		/// 计算指定的元素列表。
		/// </summary>
		/// <param name="elementList"></param>
		/// <param name="currRowIndex"></param>
		/// <param name="currColIndex"></param>
		/// <returns></returns>
		private FormulaElement CalculateList(List<FormulaElement> elementList, int currRowIndex, int currColIndex)
		{
			// The list is consumed in place: variables and calls are replaced by values and each
			// operator application shrinks it, so its contents change for the caller. An empty
			// list gives Empty.
			if (elementList.Count == 0)
			{
				return FormulaElement.Empty;
			}
			FormulaElement element;
			FormulaElement calcRsltElement;
			int priority = -1;
			List<int> operatorPriorityList = new List<int>();
			//① 将所有变量替换为变量的实际值，以及计算CallFun类型的表达式值。
			for (int i = 0; i < elementList.Count; i++)
			{
				// The switch replaces the slot in the list, but element still holds the original,
				// so the operator check below sees the unresolved type; only distinct priorities
				// are recorded.
				element = elementList[i];
				switch (element.DataType)
				{
					case ElementDataType.Variable:
						calcRsltElement = CalculateVariable(element, currRowIndex, currColIndex);
						elementList[i] = calcRsltElement;
						break;
					case ElementDataType.CallFun:
						calcRsltElement = CalculateCallFun(element, currRowIndex, currColIndex);
						elementList[i] = calcRsltElement;
						break;
				}
				if (element.DataType == ElementDataType.Operator)
				{
					priority = GetOperatorPriority(element.Operator);
					if (!operatorPriorityList.Contains(priority))
					{
						operatorPriorityList.Add(priority);
					}
				}
			}
			// Sorting ascending and walking the list backwards evaluates priority 6 (the unary
			// operators) first and priority 1 (OR) last. An operator with no known priority gets
			// -1 and is reached last, where CalculateWithSingleOperator throws for it.
			operatorPriorityList.Sort();
			//② 按操作符优先级进行计算，原则：先计算优先级高的表达式。
			for (int i = operatorPriorityList.Count - 1; i >= 0; i--)
			{
				// Within one priority the scan restarts from the left after every application,
				// because the list has shrunk. Taking the leftmost match each time makes binary
				// operators of equal priority left-associative. For [2, +, 3, *, 4] the priority 5
				// pass gives [2, +, 12] and the priority 4 pass gives [14], which is returned at
				// once.
				bool calculated = true;
				while (calculated)
				{
					calculated = false;
					for (int j = 0; j < elementList.Count; j++)
					{
						element = elementList[j];
						if (element.DataType == ElementDataType.Operator)
						{
							if (GetOperatorPriority(element.Operator) == operatorPriorityList[i])
							{
								//② -1 用符号优先级导出：+-、*/、逻辑符的运算结果。
								CalculateWithSingleOperator(elementList, j);
								// A single remaining element is the final value, so the method
								// returns without visiting the remaining priority levels.
								if (elementList.Count == 1)
								{
									return elementList[0];
								}
								calculated = true;
								break;
							}
						}
					}
				}
			}
			//③ 当元素集中没有任何操作符时，取表达式结果值。
			if (elementList.Count != 1)
			{
				// More than one element left with no operator between them, such as two operands
				// side by side, cannot form one value and is reported as an error.
				throw new Exception("表达式计算错误。");
			}
			return elementList[0];
		}
		/// <summary>
		/// 使用单一操作符进行元素计算。
		/// </summary>
		/// <param name="elementList"></param>
		/// <param name="operatorIndex"></param>
		private void CalculateWithSingleOperator(List<FormulaElement> elementList, int operatorIndex)
		{
			// Each operator replaces itself and its operands with one result element, shrinking
			// the list by one for unary operators and by two for binary ones. The arithmetic uses
			// the FormulaElement operator overloads.
			FormulaElement calResult = null;
			Operator element_operator = elementList[operatorIndex].Operator;
			switch (element_operator)
			{
				//右结合性：+ - ! （正 负 非）
				case Operator.Positive:
					// Unary operators take the element to their right; with nothing after them the
					// expression is malformed.
					if (operatorIndex + 1 >= elementList.Count)
					{
						throw new Exception("计算 " + element_operator.ToString() + " 操作出错。");
					}
					else
					{
						// Positive writes its result over the operand and then removes the
						// operator slot, while Negative and NOT below write over the operator and
						// remove the operand; either way the result ends up at operatorIndex.
						calResult = +elementList[operatorIndex + 1];
						elementList[operatorIndex + 1] = calResult;
						elementList.RemoveAt(operatorIndex);
					}
					break;
				case Operator.Negative:
				case Operator.NOT:
					if (operatorIndex + 1 >= elementList.Count)
					{
						throw new Exception("计算 " + element_operator.ToString() + " 操作出错。");
					}
					else
					{
						switch (element_operator)
						{
							case Operator.Negative:
								calResult = -elementList[operatorIndex + 1];
								break;
							case Operator.NOT:
								calResult = !elementList[operatorIndex + 1];
								break;
							default:
								break;
						}
						elementList[operatorIndex] = calResult;
						elementList.RemoveAt(operatorIndex + 1);
					}
					break;
				//左结合性：其他运算符
				//* /
				//+ -
				//> < >= <= == !=
				//& |
				case Operator.Multiply:
				case Operator.Divide:
				case Operator.Add:
				case Operator.Subtract:
				case Operator.Greater:
				case Operator.Less:
				case Operator.GreaterOrEqual:
				case Operator.LessOrEqual:
				case Operator.Equal:
				case Operator.NotEqual:
				case Operator.AND:
				case Operator.OR:
					// Binary operators need an element on both sides; an operator at either end of
					// the list throws.
					if ((operatorIndex - 1 < 0) || (operatorIndex + 1 >= elementList.Count))
					{
						throw new Exception("计算 " + element_operator.ToString() + " 操作出错。");
					}
					else
					{
						FormulaElement operand1 = elementList[operatorIndex - 1];
						FormulaElement operand2 = elementList[operatorIndex + 1];
						switch (element_operator)
						{
							case Operator.Multiply:
								calResult = operand1 * operand2;
								break;
							case Operator.Divide:
								calResult = operand1 / operand2;
								break;
							case Operator.Greater:
								calResult = operand1 > operand2;
								break;
							case Operator.Less:
								calResult = operand1 < operand2;
								break;
							case Operator.GreaterOrEqual:
								calResult = operand1 >= operand2;
								break;
							case Operator.LessOrEqual:
								calResult = operand1 <= operand2;
								break;
							case Operator.Equal:
								calResult = operand1 == operand2;
								break;
							case Operator.NotEqual:
								calResult = operand1 != operand2;
								break;
							case Operator.Add:
								calResult = operand1 + operand2;
								break;
							case Operator.Subtract:
								calResult = operand1 - operand2;
								break;
							case Operator.AND:
								calResult = operand1 & operand2;
								break;
							case Operator.OR:
								calResult = operand1 | operand2;
								break;
							default:
								break;
						}
						// The result overwrites the left operand. The first RemoveAt drops the
						// operator, which moves the right operand into operatorIndex, so the
						// second RemoveAt drops that operand. For [2, -, 3] with the operator at
						// index 1 this gives [-1].
						elementList[operatorIndex - 1] = calResult;
						int loop = 0;
						while (loop < 2)
						{
							elementList.RemoveAt(operatorIndex);
							loop++;
						}
					}
					break;
				default:
					// Any operator not handled above throws here; these are exactly the operators
					// GetOperatorPriority ranks -1.
					throw new Exception("表达式中出现未知的操作符（" + element_operator.ToString() + "）。");
			}
		}
        /// <summary>
        /// 计算变量类型的元素。
        /// </summary>
        /// <param name="element"></param>
        /// <param name="currRowIndex"></param>
        /// <param name="currColIndex"></param>
        /// <returns></returns>
        private FormulaElement CalculateVariable(FormulaElement element, int currRowIndex, int currColIndex)
		{
			// Special names are matched first, and every other name is taken as a column name of
			// ContextReport. The row-dependent names check the Band of the row at currRowIndex to
			// decide whether they have a value.
			string exprStr = element.Expression;
			// ReportText.标题行 and ReportText.Header give EmptyValue_Double instead of a value.
			if (exprStr == ReportText.标题行 || exprStr == ReportText.Header)
			{
				return FormulaElement.EmptyValue_Double;
			}
			if (exprStr == ReportText.页码)
			{
				Row row = ContextReport.Rows[currRowIndex];
				if (row.Band == Band.Detail || row.Band == Band.GroupHeader || row.Band == Band.GroupFooter)
				{
					// For detail and group rows the value is the 1-based position after the title
					// and header rows: with 2 title rows and 1 header row, row index 3 gives 3 - 2
					// - 1 + 1 = 1. The int is cast to object so the object-taking constructor is
					// used. Other bands give EmptyValue_Double.
					return new FormulaElement((object)(currRowIndex - ContextReport.TitleRows.Count - ContextReport.HeaderRows.Count + 1));
				}
				else
				{
					return FormulaElement.EmptyValue_Double;
				}
			}
			if (exprStr == ReportText.小计页码)
			{
				Row row = ContextReport.Rows[currRowIndex];
				// Only a detail row inside a group gets a number: its 1-based position in the
				// group's DetailRows, so the third detail row of a group gives 3.
				if ((row.Band == Band.Detail) && row.GroupNode != null)
				{
					return new FormulaElement((object)(row.GroupNode.DetailRows.IndexOf(row) + 1));
				}
				else
				{
					return FormulaElement.EmptyValue_Double;
				}
            }
            if (exprStr == ReportText.分组值)
            {
                Row row = ContextReport.Rows[currRowIndex];
                // The group value exists only on group header and footer rows that have a
                // GroupNode. Elsewhere the result is Empty, unlike the other special names, which
                // return EmptyValue_Double.
                if (row.Band == Band.GroupHeader || row.Band == Band.GroupFooter)
                {
                    if (row.GroupNode != null)
                    {
                        return new FormulaElement(row.GroupNode.GroupValue);
                    }
                }
                return FormulaElement.Empty;
            }
            // Any other name must resolve to a column; -1 means no such column and ends in an
            // exception.
            int colIndex = ContextReport.GetColumnIndex(exprStr);
			if (colIndex != -1)
			{
				Cell cell = ContextReport.GetCell(currRowIndex, colIndex);
                // A referenced column to the right of the current one is calculated first through
                // PublicFuntion.CalculateCellValue before its Value is read; columns at or left of
                // the current column are read as they stand.
                if (currColIndex < colIndex)
                {
                    PublicFuntion.CalculateCellValue(cell, currRowIndex, colIndex);
                }
                FormulaElement ele = new FormulaElement(cell.Value);
                // A merged cell read from a position other than its own Position is marked as not
                // aggregatable. The detail-range aggregate loops in CalculateCallFun check
                // IsAllowedAggregate, so they can leave such an element out.
                if (cell.IsMerge && !cell.Position.Equals(currRowIndex, colIndex))
                {
                    ele.IsAllowedAggregate = false;
                }
                return ele;
			}
			else
			{
				throw new Exception("变量类型的表达式元素不存在有效的列索引，无法取得其值（无效变量：" + exprStr + "）。");
			}
		}
        /// <summary>
        /// 计算函数元素。
        /// </summary>
        /// <param name="element"></param>
        /// <param name="currRowIndex"></param>
        /// <param name="currColIndex"></param>
        /// <returns></returns>
        private FormulaElement CalculateCallFun(FormulaElement element, int currRowIndex, int currColIndex)
		{
			// Aggregate names collect one value per row over a range and go to CallAggregateFun,
			// and the row-offset functions read a cell directly. Every other call, including
			// two-argument max and min, has its arguments evaluated at the current row and goes to
			// CallCoreFun.
			string funName = element.Expression;
			Row bandInfo = ContextReport.Rows[currRowIndex];
			Cell cell = null;
			List<FormulaElement> paramList = new List<FormulaElement>();
			switch (funName)
			{
				case ReportText.平均值:
				case ReportText.AvgT:
				case ReportText.计数:
				case ReportText.CountT:
				case ReportText.计数去重:
				case ReportText.CountDistinct:
				case ReportText.最大值:
				case ReportText.MaxU:
				case ReportText.最小值:
				case ReportText.MinU:
				case ReportText.求和:
				case ReportText.SumT:
					//两个参数的最大值、最小值按核心函数计算。
					if ((funName == ReportText.最大值 || funName == ReportText.最小值 || funName == ReportText.MaxU || funName == ReportText.MinU) && element.FunParams.Count == 2)
					{
						// With exactly two parameters, max and min leave the switch and fall
						// through to the per-row core path at the end, which uses Functions.Max
						// and Functions.Min rather than MaxConverge and MinConverge.
						break;
					}
					// Only these names switch on fixed-row mode, and only while PrintEnabled is
					// true with a positive PrintFixedRowCount. The other aggregate names use the
					// scrolled range only if the flag was already set through SetFixedRowMode.
					if (funName == ReportText.AvgT || funName == ReportText.CountT || funName == ReportText.CountDistinct ||
						funName == ReportText.MaxU || funName == ReportText.MinU || funName == ReportText.SumT)
					{
						if (ContextReport.PrintEnabled && ContextReport.PrintFixedRowCount > 0)
						{
							SetFixedRowMode(true);
						}
					}
					// On a group header or footer the range is the group's own detail rows, with
					// each parameter evaluated at each row's index. These values are not filtered
					// by IsAllowedAggregate, and a row without a GroupNode gets an empty list.
					if (bandInfo.Band == Band.GroupHeader || bandInfo.Band == Band.GroupFooter)
					{
						int deatilRowIndex = 0;
						if (bandInfo.GroupNode != null)
						{
							foreach (string funParam in element.FunParams)
							{
								foreach (Row row in bandInfo.GroupNode.DetailRows)
								{
									deatilRowIndex = ContextReport.Rows.IndexOf(row);
									// Evaluation re-enters through ContextReport.GetCalcMgr(), so
									// a parameter can itself contain variables, brackets or calls.
									// The outer loop runs over parameters, so two parameters and
									// three rows give six values, the first parameter's three
									// first.
									paramList.Add(ContextReport.GetCalcMgr().EvaluateExpression(funParam, deatilRowIndex, currColIndex));
								}
							}
						}
					}
					else if (GetFixedRowMode() && ContextReport.PrintFixedRowCount > 0 && ContextReport.scrollOffsetX != -1 && ContextReport.scrollOffsetY != -1
						&& ContextReport.scrollOffsetY >= ContextReport.scrollOffsetX)
					{
						// The scrolled range applies when the flag is set, neither offset is -1
						// and scrollOffsetY is not below scrollOffsetX. Rows scrollOffsetX through
						// scrollOffsetY inclusive are visited, and only Detail rows contribute.
						FormulaElement value;
						foreach (string funParam in element.FunParams)
						{
							for (int rowIndex = ContextReport.scrollOffsetX; rowIndex <= ContextReport.scrollOffsetY; rowIndex++)
							{
								if (ContextReport.Rows[rowIndex].Band == Band.Detail)
								{
									value = ContextReport.GetCalcMgr().EvaluateExpression(funParam, rowIndex, currColIndex);
									// Values flagged as not aggregatable, such as merged-cell
									// reads away from the cell's own position, are dropped here.
									if (value.IsAllowedAggregate)
									{
										paramList.Add(value);
									}
								}
							}
						}
					}
					else
					{
						FormulaElement value;
						foreach (string funParam in element.FunParams)
						{
							// Without the scrolled range, every Detail row after the title and
							// header rows, up to RowCount - 1, is visited.
							for (int rowIndex = ContextReport.TitleRows.Count + ContextReport.HeaderRows.Count; rowIndex < ContextReport.RowCount; rowIndex++)
							{
								if (ContextReport.Rows[rowIndex].Band == Band.Detail)
								{
									value = ContextReport.GetCalcMgr().EvaluateExpression(funParam, rowIndex, currColIndex);
									if (value.IsAllowedAggregate)
									{
										paramList.Add(value);
									}
								}
							}
						}
					}
					// The flag is cleared once the values are collected, so fixed-row mode does
					// not carry over to the next aggregate.
					SetFixedRowMode(false);
					return CallAggregateFun(funName, paramList);
                case ReportText.上一行:
                    {
                        // 上一行 takes one parameter, the column. It yields null unless the current
                        // row and the row above are both Detail rows.
                        if (element.FunParams.Count != 1)
                        {
                            throw new Exception("当前列中不正确使用：上一行(列索引) 内置函数名。");
                        }
                        object prevValue = null;
                        int prevRowIndex = currRowIndex - 1;
                        if (prevRowIndex >= 0 && prevRowIndex < ContextReport.RowCount && bandInfo.Band == Band.Detail && ContextReport.Rows[prevRowIndex].Band == Band.Detail)
                        {
                            // A parameter containing '$' is treated as a column name: after
                            // trimming, if it is at least 3 characters long, every '$' and '}' is
                            // removed and the rest is looked up by name; shorter text leaves cell
                            // null. Otherwise the parameter must parse as an int column index, and
                            // int.Parse throws on anything else.
                            if (element.FunParams[0].Contains("$"))
                            {
                                string colName = element.FunParams[0].Trim();
                                if (colName.Length >= 3)
                                {
                                    colName = colName.Replace("$", "");
                                    colName = colName.Replace("}", "");
                                    cell = ContextReport.GetCell(prevRowIndex, colName);
                                }
                            }
                            else
                            {
                                int colIndex = int.Parse(element.FunParams[0]);
                                cell = ContextReport[prevRowIndex, colIndex];
                            }
                            if (cell != null)
                            {
                                prevValue = cell.Value;
                            }
                        }
                        // A missing cell or a failed range check still returns an element, one
                        // that wraps null.
                        return new FormulaElement(prevValue);
                    }
                case ReportText.下一行:
                    {
                        if (element.FunParams.Count != 2)
                        {
                            throw new Exception("当前列中不正确使用：下一行(间隔行数,列索引) 内置函数名。");
                        }
                        object nextValue = null;
                        // The first parameter is a row offset added to the current row, so 2 on
                        // row 10 reads row 12 and -1 reads the row above; both rows must be Detail
                        // rows.
                        int nextRowIndex = currRowIndex + int.Parse(element.FunParams[0]);
                        if (nextRowIndex >= 0 && nextRowIndex < ContextReport.RowCount && bandInfo.Band == Band.Detail && ContextReport.Rows[nextRowIndex].Band == Band.Detail)
                        {
                            if (element.FunParams[1].Contains("$"))
                            {
                                string colName = element.FunParams[1].Trim();
                                if (colName.Length >= 3)
                                {
                                    colName = colName.Replace("$", "");
                                    colName = colName.Replace("}", "");
                                    cell = ContextReport.GetCell(nextRowIndex, colName);
                                }
                            }
                            else
                            {
                                int colIndex = int.Parse(element.FunParams[1]);
                                cell = ContextReport[nextRowIndex, colIndex];
                            }
                            if (cell != null)
                            {
                                nextValue = cell.Value;
                            }
                        }
                        return new FormulaElement(nextValue);
                    }
                case ReportText.偏移取值到行尾:
                    {
                        if (element.FunParams.Count != 2)
                        {
                            throw new Exception("当前列中不正确使用：偏移取值到行尾(间隔行数,列索引) 内置函数名。");
                        }
                        object offsetValue = null;
                        // Same offset rule as 下一行, but no band check is made, so any row in range
                        // can be read.
                        int offsetRowIndex = currRowIndex + int.Parse(element.FunParams[0]);
                        if (offsetRowIndex >= 0 && offsetRowIndex < ContextReport.RowCount)
                        {
                            if (element.FunParams[1].Contains("$"))
                            {
                                string colName = element.FunParams[1].Trim();
                                if (colName.Length >= 3)
                                {
                                    colName = colName.Replace("$", "");
                                    colName = colName.Replace("}", "");
                                    cell = ContextReport.GetCell(offsetRowIndex, colName);
                                }
                            }
                            else
                            {
                                int colIndex = int.Parse(element.FunParams[1]);
                                cell = ContextReport[offsetRowIndex, colIndex];
                            }
                            if (cell != null)
                            {
                                offsetValue = cell.Value;
                            }
                        }
                        return new FormulaElement(offsetValue);
                    }
                case ReportText.偏移取值到行首:
                    {
                        if (element.FunParams.Count != 2)
                        {
                            throw new Exception("当前列中不正确使用：偏移取值到行首(间隔行数,列索引) 内置函数名。");
                        }
                        object offsetValue = null;
                        // Here the first parameter is an absolute row index, not an offset: 5
                        // reads row 5 whatever the current row is. Again no band check is made.
                        int offsetRowIndex = int.Parse(element.FunParams[0]);
                        if (offsetRowIndex >= 0 && offsetRowIndex < ContextReport.RowCount)
                        {
                            if (element.FunParams[1].Contains("$"))
                            {
                                string colName = element.FunParams[1].Trim();
                                if (colName.Length >= 3)
                                {
                                    colName = colName.Replace("$", "");
                                    colName = colName.Replace("}", "");
                                    cell = ContextReport.GetCell(offsetRowIndex, colName);
                                }
                            }
                            else
                            {
                                int colIndex = int.Parse(element.FunParams[1]);
                                cell = ContextReport[offsetRowIndex, colIndex];
                            }
                            if (cell != null)
                            {
                                offsetValue = cell.Value;
                            }
                        }
                        return new FormulaElement(offsetValue);
                    }
			}
			// Non-aggregate calls evaluate each argument once, at the current row and column, and
			// pass the results in order.
			foreach (string funParam in element.FunParams)
			{
				paramList.Add(ContextReport.GetCalcMgr().EvaluateExpression(funParam, currRowIndex, currColIndex));
			}
			return CallCoreFun(funName, paramList);
		}
        /// <summary>
        /// 调用聚合函数。
        /// </summary>
        /// <param name="funName"></param>
        /// <param name="paramList"></param>
        /// <returns></returns>
        private FormulaElement CallAggregateFun(string funName, List<FormulaElement> paramList)
		{
            // Each pair of ReportText names maps to the same Functions method; a name outside this
            // set throws.
            switch (funName)
            {
                case ReportText.平均值:
                case ReportText.AvgT:
                    return Functions.Avg(paramList);
                case ReportText.计数:
                case ReportText.CountT:
                    return Functions.Count(paramList);
                case ReportText.计数去重:
                case ReportText.CountDistinct:
                    return Functions.CountDistinct(paramList);
                case ReportText.最大值:
                case ReportText.MaxU:
                    return Functions.MaxConverge(paramList);
                case ReportText.最小值:
                case ReportText.MinU:
                    return Functions.MinConverge(paramList);
                case ReportText.求和:
                case ReportText.SumT:
                    return Functions.Sum(paramList);
                default:
                    break;
            }
            throw new Exception("报表输出函数库不存在：" + funName);
        }
        /// <summary>
        /// 调用核心函数。
        /// </summary>
        /// <param name="funName"></param>
        /// <param name="paramList"></param>
        /// <returns></returns>
        private FormulaElement CallCoreFun(string funName, List<FormulaElement> paramList)
		{
            // Dispatches by name to the matching Functions method with the already evaluated
            // arguments. The max and min names reach here only in the two-argument form, since
            // CalculateCallFun sends every other use of them to CallAggregateFun. Unknown names
            // throw.
            switch (funName)
            {
                #region 集合函数
                case ReportText.Functionlibrary_Contains:
                    return Functions.Contains(paramList);
                case ReportText.Functionlibrary_IndexOf:
                    return Functions.IndexOf(paramList);
                case ReportText.Functionlibrary_Insert:
                    return Functions.Insert(paramList);
                case ReportText.Functionlibrary_LastIndexOf:
                    return Functions.LastIndexOf(paramList);
                case ReportText.Functionlibrary_Length:
                    return Functions.Length(paramList);
                case ReportText.Functionlibrary_PadLeft:
                    return Functions.PadLeft(paramList);
                case ReportText.Functionlibrary_PadRight:
                    return Functions.PadRight(paramList);
                case ReportText.Functionlibrary_Remove:
                    return Functions.Remove(paramList);
                case ReportText.Functionlibrary_Replace:
                    return Functions.Replace(paramList);
                case ReportText.Functionlibrary_Substring:
                    return Functions.Substring(paramList);
                case ReportText.Functionlibrary_ToLower:
                    return Functions.ToLower(paramList);
                case ReportText.Functionlibrary_ToUpper:
                    return Functions.ToUpper(paramList);
                case ReportText.Functionlibrary_Trim:
                    return Functions.Trim(paramList);
                case ReportText.Functionlibrary_Format:
                    return Functions.Format(paramList);
                #endregion
                #region Core_AboutDateTime(日期类)
                case ReportText.取日期:
                    return Functions.Date(paramList);
                case ReportText.获取日:
                    return Functions.Day(paramList);
                case ReportText.获取小时:
                    return Functions.Hour(paramList);
                case ReportText.获取毫秒:
                    return Functions.Millisecond(paramList);
                case ReportText.获取分钟:
                    return Functions.Minute(paramList);
                case ReportText.取月份:
                    return Functions.Month(paramList);
                case ReportText.获取秒:
                    return Functions.Second(paramList);
                case ReportText.取滴答数:
                    return Functions.Ticks(paramList);
                case ReportText.取系统日期:
                    return Functions.Today(paramList);
                case ReportText.获取年份:
                    return Functions.Year(paramList);
                case ReportText.增加天数:
                    return Functions.AddDays(paramList);
                case ReportText.增加小时:
                    return Functions.AddHours(paramList);
                case ReportText.增加毫秒:
                    return Functions.AddMilliseconds(paramList);
                case ReportText.增加分钟:
                    return Functions.AddMinutes(paramList);
                case ReportText.增加月份:
                    return Functions.AddMonths(paramList);
                case ReportText.增加秒:
                    return Functions.AddSeconds(paramList);
                case ReportText.增加滴答数:
                    return Functions.AddTicks(paramList);
                case ReportText.增加年份:
                    return Functions.AddYears(paramList);
                case ReportText.获取月份包含的总天数:
                    return Functions.DaysInMonth(paramList);
                case ReportText.当前时间:
                    return Functions.Now(paramList);
                #endregion
                #region (数学函数类)
                case ReportText.PI:
                    return Functions.PI(paramList);
                case ReportText.取绝对值:
                    return Functions.Abs(paramList);
                case ReportText.取余弦:
                    return Functions.Cos(paramList);
                case ReportText.e的N次幂:
                    return Functions.Exp(paramList);
                case ReportText.取以E为底的对数:
                    return Functions.Log(paramList);
                case ReportText.最大值:
                case ReportText.MaxU:
                    return Functions.Max(paramList);
                case ReportText.最小值:
                case ReportText.MinU:
                    return Functions.Min(paramList);
                case ReportText.四舍五入:
                    return Functions.Round(paramList);
                case ReportText.获取符号:
                    return Functions.Sign(paramList);
                case ReportText.取正弦:
                    return Functions.Sin(paramList);
                case ReportText.取平方根:
                    return Functions.Sqrt(paramList);
                case ReportText.取正切:
                    return Functions.Tan(paramList);
                #endregion
                #region 判断函数
                case ReportText.Functionlibrary_IsDateTime:
                    return Functions.IsDateTime(paramList);
                case ReportText.Functionlibrary_IsNull:
                    return Functions.IsNull(paramList);
                case ReportText.Functionlibrary_IsNumeric:
                    return Functions.IsNumeric(paramList);
                case ReportText.Functionlibrary_IIf:
                    return Functions.IIf(paramList);
                case ReportText.Functionlibrary_Choose:
                    return Functions.Choose(paramList);
                case ReportText.Functionlibrary_Switch:
                    return Functions.Switch(paramList);
                case ReportText.Functionlibrary_CBool:
                    return Functions.CBool(paramList);
                case ReportText.Functionlibrary_CDateTime:
                    return Functions.CDateTime(paramList);
                case ReportText.Functionlibrary_CDouble:
                    return Functions.CDouble(paramList);
                case ReportText.Functionlibrary_CString:
                    return Functions.CString(paramList);
                case ReportText.RMBToUpper:
                    return Functions.RMBToUpper(paramList);
                #endregion
                default:
                    break;
            }
            throw new Exception("报表输出函数库不存在：" + funName);
		}
        /// <summary>
        /// 取得操作符的优先级。
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        private int GetOperatorPriority(Operator op)
		{
            // Higher numbers bind tighter: unary operators 6, multiply and divide 5, add and
            // subtract 4, comparisons 3, AND 2, OR 1. So in a + b > c & d the sum is computed
            // first, then the comparison, then AND. Any other operator returns -1.
            switch (op)
            {
                case Operator.OR:
                    return 1;
                case Operator.AND:
                    return 2;
                case Operator.Less:
                case Operator.Greater:
                case Operator.LessOrEqual:
                case Operator.GreaterOrEqual:
                case Operator.Equal:
                case Operator.NotEqual:
                    return 3;
                case Operator.Add:
                case Operator.Subtract:
                    return 4;
                case Operator.Multiply:
                case Operator.Divide:
                    return 5;
                case Operator.Positive:
                case Operator.Negative:
                case Operator.NOT:
                    return 6;
                default:
                    break;
            }
            return -1;
        }
    }
}
