using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    class CHECK_VALIDATION_IN_PROJECT
    {
        /// <summary>
        /// True if any data-bound text, picture or barcode element on either card side refers to
        /// Managed_Dataset_Name. Names are compared with ==, which is ordinal and case-sensitive.
        /// </summary>
        public static bool CHECK_DATASET_ISIN_USE(Form1 f1, string Managed_Dataset_Name)
        {
            bool its_Used = false;

            /* First Check In Project is This Address Or Dataset Using */
            foreach (Control c in f1.canvas.Controls)
            {
                // Each type keeps its list name in a different property, and that name is only
                // checked when the element's own data-set flag is set.
                if (c.GetType() != typeof(Label))
                {
                    /* Check for Orientable Text Control */
                    if (c.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {
                        /* Convert Control to CustomControl.OrientAbleTextControls.OrientedTextLabel Type*/
                        if (((CustomControl.OrientAbleTextControls.OrientedTextLabel)c).DataSet)
                        {
                            /* Check if Control Is Using */
                            if (((CustomControl.OrientAbleTextControls.OrientedTextLabel)c).Datasetname == Managed_Dataset_Name
                                    )
                                its_Used = true;
                        }
                    }
                    /* Check for Transparent Image Control */
                    if (c.GetType() == typeof(T_PicBox))
                    {
                        /* Convert Control to T_PicBox Type*/
                        if (((T_PicBox)c).DataSet)
                        {
                            /* Check if Control Is Using */
                            if (((T_PicBox)c).Dataset_Address == Managed_Dataset_Name
                                    )
                                its_Used = true;
                        }
                    }
                    /* Check for BarCode Image Control */
                    if (c.GetType() == typeof(BarCode_PicBox))
                    {
                        /* Convert Control to BarCode_PicBox Type*/
                        if (((BarCode_PicBox)c).BARCODE_DATASET)
                        {
                            /* Check if Control Is Using */
                            if (((BarCode_PicBox)c).BARCODE_DATASET_NAME == Managed_Dataset_Name)
                                its_Used = true;
                        }
                    }

                    /* if Its Used Break the Loop */
                    if (its_Used) break;
                }
            }

            /* Second Check In Project is This Address Or Dataset Using */
            foreach (Control c in f1.side2.Controls)
            {
                // The back side is scanned even when the front already matched; its_Used is never
                // reset to false, so a match found on either side is kept.
                if (c.GetType() != typeof(Label))
                {
                    /* Check for Orientable Text Control */
                    if (c.GetType() == typeof(CustomControl.OrientAbleTextControls.OrientedTextLabel))
                    {
                        /* Convert Control to CustomControl.OrientAbleTextControls.OrientedTextLabel Type*/
                        if (((CustomControl.OrientAbleTextControls.OrientedTextLabel)c).DataSet)
                        {
                            /* Check if Control Is Using */
                            if (((CustomControl.OrientAbleTextControls.OrientedTextLabel)c).Datasetname == Managed_Dataset_Name
                                    )
                                its_Used = true;
                        }
                    }
                    /* Check for Transparent Image Control */
                    if (c.GetType() == typeof(T_PicBox))
                    {
                        /* Convert Control to T_PicBox Type*/
                        if (((T_PicBox)c).DataSet)
                        {
                            /* Check if Control Is Using */
                            if (((T_PicBox)c).Dataset_Address == Managed_Dataset_Name
                                    )
                                its_Used = true;
                        }
                    }

                    /* Check for BarCode Image Control */
                    if (c.GetType() == typeof(BarCode_PicBox))
                    {
                        /* Convert Control to BarCode_PicBox Type*/
                        if (((BarCode_PicBox)c).BARCODE_DATASET)
                        {
                            /* Check if Control Is Using */
                            if (((BarCode_PicBox)c).BARCODE_DATASET_NAME == Managed_Dataset_Name)
                                its_Used = true;
                        }
                    }

                    /* if Its Used Break the Loop */
                    if (its_Used) break;
                }

            }

            /* return back its_used Variable Value */
            return its_Used;
        }

    }
}
