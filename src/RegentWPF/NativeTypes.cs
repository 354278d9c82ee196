using System.Runtime.InteropServices;

namespace RegentWPF
{
    [StructLayout(LayoutKind.Sequential, Size = 372)] internal struct MainWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct VSButton { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct VisualStudio { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct AboutDialog { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct RegInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct LanguageFactory
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Language { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct LanguageElementDescription { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Suggestion { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct SelectionSuggestion { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct PrettyFormatBlock { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ax
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct a
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jc { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bd { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cz { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dl { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dq { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct du { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ec { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 100)] internal struct ei { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct em { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ey { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct fb { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct fl { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gf { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct im { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ip { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct iq { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ix { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ja { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct je { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jf { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jh { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jj { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jk { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jm { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jo { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jp { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jq { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct js { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jt { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ju { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jx { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ka { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kb { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kc { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct kd { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ke { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kf { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct kg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kh { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ki { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct kj { }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Aux_cont { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_secure { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Different_checked_iterator_base_type_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Unchanged_checked_iterator_base_type_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Range_checked_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Scalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Undefined_move_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct input_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct forward_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct random_access_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct aj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct be { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct er { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ji { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct of
    {
        public static unsafe implicit operator cy(of iterator)
        {
            cy result;
            *(of*)&result = iterator;
            return result;
        }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oh { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oi { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct oq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct oy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct pn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct rn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ro { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct rp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct sm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct sr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct te { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct tg { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct th { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct tk { }
}

namespace std.tr1
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nil { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct rz { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct sa { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct se { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct sh { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct sj { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct sp { }
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct ss { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct st { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct su { }
}

namespace boost
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_weak_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct oe { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oj { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct sc { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct sd { }
}

namespace boost.algorithm.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct og { }
}

namespace boost.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct shared_count { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct weak_count { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct sp_any_pointer { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sp_counted_base { }
}

namespace boost.io
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct format_error { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_format_string { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct too_few_args { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct too_many_args { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct No_Op { }
}

namespace boost.io.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 100)] internal struct tj { }
}

namespace boost.io.dp { }

namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct df { }
}

namespace boost.optional_detail
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct sf { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct sg { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct sk { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct sl { }
}

namespace msclr
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ir { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct it { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct iw { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nd { }
}
