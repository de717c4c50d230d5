using LanriLix.Renderers.Shaders;
using LanriLix.Math;
using System;
using System.Collections;
using System.Drawing;

namespace LanriLix.Materials
{
    public class MeshLineMaterial : ShaderMaterial
    {
        public Color _color;
        public MeshLineMaterial(Hashtable parameters = null) : base(null)
        {
            type = "MeshLineMaterial";
            VertexShader= @"
#ifdef USE_LOGDEPTHBUF
	#ifdef USE_LOGDEPTHBUF_EXT
		varying float vFragDepth;
		varying float vIsPerspective;
	#else
		uniform float logDepthBufFC;
	#endif
#endif
#ifdef USE_FOG
	varying float fogDepth;
#endif

attribute vec3 previous;
attribute vec3 next;
attribute float side;
attribute float width;
attribute float counters;

uniform vec2 resolution;
uniform float lineWidth;
uniform vec3 color;
uniform float opacity;
uniform float sizeAttenuation;

varying vec2 vUV;
varying vec4 vColor;
varying float vCounters;

vec2 fix( vec4 i, float aspect ) {

    vec2 res = i.xy / i.w;
    res.x *= aspect;
	 vCounters = counters;
    return res;

}

void main() {

    float aspect = resolution.x / resolution.y;

    vColor = vec4( color, opacity );
    vUV = uv;

    mat4 m = projectionMatrix * modelViewMatrix;
    vec4 finalPosition = m * vec4( position, 1.0 );
    vec4 prevPos = m * vec4( previous, 1.0 );
    vec4 nextPos = m * vec4( next, 1.0 );

    vec2 currentP = fix( finalPosition, aspect );
    vec2 prevP = fix( prevPos, aspect );
    vec2 nextP = fix( nextPos, aspect );

    float w = lineWidth * width;

    vec2 dir;
    if( nextP == currentP ) dir = normalize( currentP - prevP );
    else if( prevP == currentP ) dir = normalize( nextP - currentP );
    else {
        vec2 dir1 = normalize( currentP - prevP );
        vec2 dir2 = normalize( nextP - currentP );
        dir = normalize( dir1 + dir2 );

        vec2 perp = vec2( -dir1.y, dir1.x );
        vec2 miter = vec2( -dir.y, dir.x );
        //w = clamp( w / dot( miter, perp ), 0., 4. * lineWidth * width );

    }

    //vec2 normal = ( cross( vec3( dir, 0. ), vec3( 0., 0., 1. ) ) ).xy;
    vec4 normal = vec4( -dir.y, dir.x, 0., 1. );
    normal.xy *= .5 * w;
    normal *= projectionMatrix;
    if( sizeAttenuation == 0. ) {
        normal.xy *= finalPosition.w;
        normal.xy /= ( vec4( resolution, 0., 1. ) * projectionMatrix ).xy;
    }

    finalPosition.xy += normal.xy * side;

    gl_Position = finalPosition;

#ifdef USE_LOGDEPTHBUF
	#ifdef USE_LOGDEPTHBUF_EXT
		vFragDepth = 1.0 + gl_Position.w;
		vIsPerspective = float( isPerspectiveMatrix( projectionMatrix ) );
	#else
		if ( isPerspectiveMatrix( projectionMatrix ) ) {
			gl_Position.z = log2( max( EPSILON, gl_Position.w + 1.0 ) ) * logDepthBufFC - 1.0;
			gl_Position.z *= gl_Position.w;
		}
	#endif
#endif
    vec4 mvPosition = modelViewMatrix * vec4( position, 1.0 );
#ifdef USE_FOG
	fogDepth = - mvPosition.z;
#endif
}";
            FragmentShader =@"
#ifdef USE_FOG
	uniform vec3 fogColor;
	varying float fogDepth;
	#ifdef FOG_EXP2
		uniform float fogDensity;
	#else
		uniform float fogNear;
		uniform float fogFar;
	#endif
#endif
#if defined( USE_LOGDEPTHBUF ) && defined( USE_LOGDEPTHBUF_EXT )
	uniform float logDepthBufFC;
	varying float vFragDepth;
	varying float vIsPerspective;
#endif

uniform sampler2D map;
uniform sampler2D alphaMap;
uniform float useMap;
uniform float useAlphaMap;
uniform float useDash;
uniform float dashArray;
uniform float dashOffset;
uniform float dashRatio;
uniform float visibility;
uniform float alphaTest;
uniform vec2 repeat;

varying vec2 vUV;
varying vec4 vColor;
varying float vCounters;

void main() {

#if defined( USE_LOGDEPTHBUF ) && defined( USE_LOGDEPTHBUF_EXT )
	gl_FragDepthEXT = vIsPerspective == 0.0 ? gl_FragCoord.z : log2( vFragDepth ) * logDepthBufFC * 0.5;
#endif

    vec4 c = vColor;
    if( useMap == 1. ) c *= texture2D( map, vUV * repeat );
    if( useAlphaMap == 1. ) c.a *= texture2D( alphaMap, vUV * repeat ).a;
    if( c.a < alphaTest ) discard;
    if( useDash == 1. ){
        c.a *= ceil(mod(vCounters + dashOffset, dashArray) - (dashArray * dashRatio));
    }
    gl_FragColor = c;
    gl_FragColor.a *= step(vCounters, visibility);

#ifdef USE_FOG
	#ifdef FOG_EXP2
		float fogFactor = 1.0 - exp( - fogDensity * fogDensity * fogDepth * fogDepth );
	#else
		float fogFactor = smoothstep( fogNear, fogFar, fogDepth );
	#endif
	gl_FragColor.rgb = mix( gl_FragColor.rgb, fogColor, fogFactor );
#endif
}";
   Uniforms = new Uniforms {
						{ "fogDensity", new Uniform {
							{  "type", "f" },
							{  "value", 0.00025f }
						}},
						{ "fogNear", new Uniform {
							{  "type", "f" },
							{  "value", 1f }
						}},
						{ "fogFar", new Uniform {
							{ "type", "f"},
							{ "value", 2000f }
						}},
						{ "fogColor", new Uniform {
							{  "type", "v3" },
							{  "value", new Vector3( 1f, 1f, 1f ) }
						}},
						{ "lineWidth", new Uniform {
							{  "type", "f" },
							{  "value", 1f }
						}},
						{ "map", new Uniform {
							{  "type", "t" },
							{  "value", null }
						}},
						{ "useMap", new Uniform {
							{  "type", "f" },
							{  "value", 0f }
						}},
						{ "alphaMap", new Uniform {
							{  "type", "t" },
							{  "value", null }
						}},
						{ "useAlphaMap", new Uniform {
							{  "type", "f" },
							{  "value", 0f }
						}},
						{ "color", new Uniform {
							{  "type", "c" },
							{  "value", Color.FromArgb(0xffffff) }
						}},
						{ "opacity", new Uniform {
							{  "type", "f" },
							{  "value", 1f }
						}},
						{ "resolution", new Uniform {
							{  "type", "v2" },
							{  "value", new Vector2( 1f, 1f ) }
						}},
						{ "sizeAttenuation", new Uniform {
							{  "type", "f" },
							{  "value", 1f }
						}},
						{ "dashArray", new Uniform {
							{  "type", "f" },
							{  "value", 0f }
						}},
						{ "dashOffset", new Uniform {
							{  "type", "f" },
							{  "value", 0f }
						}},
						{ "dashRatio", new Uniform {
							{  "type", "f" },
							{  "value", 0.5f }
						}},
						{ "useDash", new Uniform {
							{  "type", "f" },
							{  "value", 0f }
						}},
						{ "visibility", new Uniform {
							{  "type", "f" },
							{  "value", 1f }
						}},
						{ "alphaTest", new Uniform {
							{  "type", "f" },
							{  "value", 0f }
						}},
						{ "repeat", new Uniform {
							{  "type", "v2" },
							{  "value", new Vector2( 1f, 1f ) }
						}}
			};
            if (parameters != null)
            {
                foreach (DictionaryEntry x in parameters) {
                    var value = x.Value;
                    var key = x.Key as string;
                    foreach (var uni in Uniforms)
                    {
                        string n = uni.Key as string;
                        if (String.Equals(n, key, StringComparison.OrdinalIgnoreCase))
                            Uniforms.SetValue(Uniforms, n, value);
                    }
                }
                this.SetValues(parameters);
            }
        }

        public Color Color{
            get {
                return _color;
            }
            set {
                _color = value;
                Uniforms.SetValue(Uniforms, "color", value);
            }
        }
    }
}
