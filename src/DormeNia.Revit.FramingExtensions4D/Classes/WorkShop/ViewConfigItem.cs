using Autodesk.Revit.DB;
using DormeNia.ElementUtils;
using DormeNia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using DormeNia.Revit.FramingExtensions4D.Resources.ML;
using DormeNia.WorkshopDrawings.Assembly.Log;

namespace DormeNia.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {

        /// <summary>
        /// Returns false when the view ends up with a name other than prefix plus name, or when
        /// renaming it throws. A null view or a blank combined name skips all work and returns true.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {

                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string newName = name;
                        // in order to prevent label like gID-1 1 we need to remove trailing digits if they exist
                        string labelWithoutDigitAtTheEnd = newName;
                        // The length check keeps at least one character, so an all-digit name
                        // keeps its first digit. "Wall 3" becomes "Wall ", and "12" becomes "1".
                        while (labelWithoutDigitAtTheEnd.Length > 1 && char.IsDigit(labelWithoutDigitAtTheEnd[labelWithoutDigitAtTheEnd.Length - 1]))
                        {
                            labelWithoutDigitAtTheEnd = labelWithoutDigitAtTheEnd.Substring(0, labelWithoutDigitAtTheEnd.Length - 1);
                        }

                        // try to set view name 
                        // if failed, add 1,2,3,4 etc
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                // if succeded, break
                                view.SetViewName(viewNamePrefix + newName);
                                // Success is judged by reading the name back rather than trusting
                                // the setter.
                                if (view.GetViewName() == viewNamePrefix + newName)
                                {
                                    break;
                                }
                                else if (labelWithoutDigitAtTheEnd[labelWithoutDigitAtTheEnd.Length - 1] != ' ')
                                {
                                    // add space before the number
                                    labelWithoutDigitAtTheEnd += " ";
                                }
                                // if failed, try to set it again with Assembly Name 1, Assembly Name 2
                                newName = labelWithoutDigitAtTheEnd + i.ToString();
                            }
                            catch
                            {
                                // After an exception, the counter goes straight onto the original
                                // name with no space and no digit stripping. "Wall 3" then gives
                                // "Wall 31".
                                newName = name + i.ToString();
                            }
                        }

                    }
                    else
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }


                    // This compares against the requested name, so a view that took a numbered
                    // alternative such as "Wall 1" also lands here.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                        {
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        }
                        return false;
                    }
                }

            }
            catch
            {
                // A failure outside the retry loop, such as a view that can't be renamed, is
                // logged like a wrong name and reported as a failure.
                if (addErrorsToLog)
                {
                    AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                }
                return false;
            }
            return true;
        }
    }
}
