/*
 * Exposes a set of images stored in the assembly's resources as static, read-only Bitmap
 * properties. Every getter follows the same path: it passes an integer to
 * btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA, uses the returned string as the resource name,
 * and asks the class's ResourceManager for that object under resourceCulture. The result is cast
 * to Bitmap and returned. No getter stores its result, so every read repeats the lookup. The only
 * state the getters share is ResourceManager and resourceCulture, which every getter reads and
 * none changes.
 */
namespace EVLAVAN.HR.Main.Properties
{
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;

    internal partial class Resources
    {
        /// <summary>
        /// The resource name comes from ol99ukmDA(180342). ResourceManager.GetObject then searches
        /// resourceCulture, falls back through its parent cultures, and ends at the neutral
        /// resources. If resourceCulture is null, the lookup uses the thread's CurrentUICulture.
        /// The direct cast returns null when no resource has that name. It throws
        /// InvalidCastException when a resource with that name exists but is not a Bitmap.
        /// </summary>
        internal static Bitmap ic_flip_next_page_hov {
            // NoInlining stops the JIT from folding this getter into its callers, so each read
            // runs as its own method call. Every getter in the class carries the same attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180342), resourceCulture));
        }

        /// <summary>
        /// The integer argument is the only thing that sets one getter apart from another. Every
        /// getter in the class passes a different value, so if you copy a getter to add a new
        /// image, change the integer as well, or the new property will return the same resource as
        /// the one you copied.
        /// </summary>
        internal static Bitmap ic_flip_next_page_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180388), resourceCulture));
        }

        /// <summary>
        /// The getter keeps nothing between calls. Code that reads this property several times, for
        /// example in a paint or hover handler, runs a full ResourceManager lookup and cast on each
        /// read, so keep the value in a local if you need it more than once.
        /// </summary>
        internal static Bitmap ic_flip_nextpage_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180434), resourceCulture));
        }

        internal static Bitmap ic_flip_nextpage_w {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180474), resourceCulture));
        }

        /// <summary>
        /// The getters check nothing, so a name that is not in the resources shows up only as a
        /// null Bitmap at the call site. A control whose Image is set from it will simply draw no
        /// image.
        /// </summary>
        internal static Bitmap ic_flip_previous_page_dis {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180514), resourceCulture));
        }

        internal static Bitmap ic_flip_previous_page_hov {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180568), resourceCulture));
        }

        internal static Bitmap ic_flip_previous_page_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180622), resourceCulture));
        }

        /// <summary>
        /// Renaming this property changes only the C# identifier. The resource that is loaded
        /// depends only on the integer passed to ol99ukmDA, so renaming it does not change which
        /// image is loaded.
        /// </summary>
        internal static Bitmap ic_folder_b_nor_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180676), resourceCulture));
        }

        internal static Bitmap ic_folder_b_sel_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180716), resourceCulture));
        }

        internal static Bitmap ic_folder_b_shared {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180756), resourceCulture));
        }

        internal static Bitmap ic_folder_nor_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180796), resourceCulture));
        }

        internal static Bitmap ic_folder_sel_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180832), resourceCulture));
        }

        /// <summary>
        /// The lookup uses the same resourceCulture as every other getter, so a change to that
        /// culture affects this image and all the others at once.
        /// </summary>
        internal static Bitmap ic_folder_shared {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180868), resourceCulture));
        }

        internal static Bitmap ic_form {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180904), resourceCulture));
        }

        internal static Bitmap ic_forum_exchange {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180922), resourceCulture));
        }

        /// <summary>
        /// C# is case-sensitive, so ic_forward and the ic_Forward_dis, ic_Forward_nor and
        /// ic_Forward_sel properties below are separate members. Each passes its own integer and
        /// may return a different resource.
        /// </summary>
        internal static Bitmap ic_forward {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180960), resourceCulture));
        }

        internal static Bitmap ic_Forward_dis {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(180984), resourceCulture));
        }

        internal static Bitmap ic_Forward_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181016), resourceCulture));
        }

        internal static Bitmap ic_Forward_sel {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181048), resourceCulture));
        }

        internal static Bitmap ic_free_upgrade {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181080), resourceCulture));
        }

        /// <summary>
        /// As with the other getters, an entry of another type stored under this name fails only
        /// when the property is read, with an InvalidCastException, and not when the resources
        /// load.
        /// </summary>
        internal static Bitmap ic_full_name2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181114), resourceCulture));
        }

        internal static Bitmap ic_full_screen_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181144), resourceCulture));
        }

        /// <summary>
        /// ic_full_screen_hov and ic_fullscreen_hov further down are different properties with
        /// different integer arguments. Choosing one over the other at a call site may load a
        /// different resource.
        /// </summary>
        internal static Bitmap ic_full_screen_hov {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181182), resourceCulture));
        }

        internal static Bitmap ic_fullscreen_dis {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181222), resourceCulture));
        }

        internal static Bitmap ic_fullscreen_hov {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181260), resourceCulture));
        }

        internal static Bitmap ic_fullscreen_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181298), resourceCulture));
        }

        /// <summary>
        /// ic_Grab and the ic_grab_ properties that follow differ in letter case. Each is a
        /// separate member with its own lookup.
        /// </summary>
        internal static Bitmap ic_Grab {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181336), resourceCulture));
        }

        internal static Bitmap ic_grab_close_del_hov {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181354), resourceCulture));
        }

        internal static Bitmap ic_grab_close_del_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181400), resourceCulture));
        }

        internal static Bitmap ic_grab_close0_hov {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181446), resourceCulture));
        }

        internal static Bitmap ic_grab_close0_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181486), resourceCulture));
        }

        internal static Bitmap ic_group_hov {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181526), resourceCulture));
        }

        internal static Bitmap ic_group_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181554), resourceCulture));
        }

        /// <summary>
        /// ic_help and ic_help_2 are separate lookups with separate arguments. Nothing in the
        /// getters ties the two results together.
        /// </summary>
        internal static Bitmap ic_help {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181582), resourceCulture));
        }

        internal static Bitmap ic_help_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181600), resourceCulture));
        }

        internal static Bitmap ic_hide_hov_sel {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181622), resourceCulture));
        }

        internal static Bitmap ic_hide_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181656), resourceCulture));
        }

        internal static Bitmap ic_Historical_records_hov_sel {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181682), resourceCulture));
        }

        internal static Bitmap ic_Historical_records_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181744), resourceCulture));
        }

        /// <summary>
        /// ic_History is separate from the ic_Historical_records_ pair above. It has its own
        /// integer argument and its own lookup.
        /// </summary>
        internal static Bitmap ic_History {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181798), resourceCulture));
        }

        internal static Bitmap ic_home_dis {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181822), resourceCulture));
        }

        internal static Bitmap ic_home_nor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181848), resourceCulture));
        }

        internal static Bitmap ic_home_sel {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181874), resourceCulture));
        }

        internal static Bitmap ic_html {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181900), resourceCulture));
        }

        internal static Bitmap ic_img_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181918), resourceCulture));
        }

        /// <summary>
        /// The five ic_import_resume_ getters follow the same pattern with five different
        /// arguments. Each one can return null or throw on its own, depending only on its own
        /// resource entry.
        /// </summary>
        internal static Bitmap ic_import_resume_experience {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181940), resourceCulture));
        }

        internal static Bitmap ic_import_resume_information {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(181998), resourceCulture));
        }

        internal static Bitmap ic_import_resume_job {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182058), resourceCulture));
        }

        internal static Bitmap ic_import_resume_language {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182102), resourceCulture));
        }

        internal static Bitmap ic_import_resume_other {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182156), resourceCulture));
        }

        internal static Bitmap ic_increase {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182204), resourceCulture));
        }

        /// <summary>
        /// ic_initialscreeningthrough, ic_initialscreeningthrough2 and
        /// ic_initialscreeningthrough2_dis are three separate lookups, even though their names
        /// share a prefix.
        /// </summary>
        internal static Bitmap ic_initialscreeningthrough {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182230), resourceCulture));
        }

        internal static Bitmap ic_initialscreeningthrough2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182286), resourceCulture));
        }

        internal static Bitmap ic_initialscreeningthrough2_dis {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182344), resourceCulture));
        }

        internal static Bitmap ic_integral {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182410), resourceCulture));
        }

        internal static Bitmap ic_interview_success {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182436), resourceCulture));
        }

        internal static Bitmap ic_inviteinterview {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182480), resourceCulture));
        }

        /// <summary>
        /// As with every getter here, the name is used as it is declared, and only the ol99ukmDA
        /// argument decides which resource is returned.
        /// </summary>
        internal static Bitmap ic_jiantou {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182520), resourceCulture));
        }

        internal static Bitmap ic_jing {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182544), resourceCulture));
        }

        internal static Bitmap ic_jinhao {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182562), resourceCulture));
        }

        internal static Bitmap ic_jlzqz {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182584), resourceCulture));
        }

        /// <summary>
        /// ic_job_position and ic_jobposition below are different identifiers with different
        /// integer arguments. Make sure a call site uses the intended one.
        /// </summary>
        internal static Bitmap ic_job_position {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182604), resourceCulture));
        }

        internal static Bitmap ic_job_position_dis2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182638), resourceCulture));
        }

        internal static Bitmap ic_jobposition {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182682), resourceCulture));
        }

        internal static Bitmap ic_jobposition2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182714), resourceCulture));
        }

        internal static Bitmap ic_join_the_team {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182748), resourceCulture));
        }

        /// <summary>
        /// This getter has the same null and cast behavior as the others. A missing entry gives
        /// null, and an entry of the wrong type throws when the property is read.
        /// </summary>
        internal static Bitmap ic_jurisdiction {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182784), resourceCulture));
        }

        internal static Bitmap ic_jx {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182818), resourceCulture));
        }

        internal static Bitmap ic_kindly_reminder {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182832), resourceCulture));
        }

        /// <summary>
        /// ic_label, ic_label_2x and the ic_Label_cl_ properties differ in name and letter case,
        /// and each passes its own integer. They are independent lookups.
        /// </summary>
        internal static Bitmap ic_label {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182872), resourceCulture));
        }

        internal static Bitmap ic_label_2x {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182892), resourceCulture));
        }

        internal static Bitmap ic_Label_cl_1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182918), resourceCulture));
        }

        /// <summary>
        /// Like every other getter in the class, the last property returns the result of a new
        /// GetObject call on each read, cast to Bitmap. It returns null if no resource matches its
        /// name.
        /// </summary>
        internal static Bitmap ic_Label_cl_2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ((Bitmap) ResourceManager.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182948), resourceCulture));
        }
    }
}
